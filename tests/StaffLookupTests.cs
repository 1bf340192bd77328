/*
 * Drives the staff-lookup popup against the shared stack fixture, checking search results, error
 * labels and how a chosen staff member fills the search box. Each awaited action returns the next
 * page state, so page is reassigned after each one.
 */
using Xunit;

namespace StudentTutor.Tests;

[Collection("stack")]
public class StaffLookupTests(Stack stack)
{
    [Fact]
    public async Task PickedStaffGoesIntoTheSearchBox()
    {
        var page = await stack.Open();
        page = await page.Click("btn_question");
        Assert.Equal(new[] { "CSE" }, page.Options("ddl_deptname2"));
        page = await page.Set("txt_searchbyname", "Kum").Click("btn_searchgo");
        // Column 2 of each grid row holds the staff name.
        Assert.Equal(new[] { "Kumar", "Kumaran" }, page.Grid("Fpstaff").Select(r => r[2]));
        page = await page.Click("btn_save2");
        // Saving before any row is selected shows an error instead of closing.
        Assert.Equal("Please Select Any Staff", page.Text("lbl_error3"));
        // The selected row is the second match, Kumaran, whose code and name then reach
        // txt_staffname.
        page = await page.PostBack("Fpstaff", "c:1,1");
        page = await page.Click("btn_save2");
        Assert.False(page.Shows("popAddStaff"));
        Assert.Equal("S2-Kumaran", page.Value("txt_staffname"));
    }

    [Fact]
    public async Task SearchByCodeAndNoMatch()
    {
        var page = await stack.Open();
        page = await page.Click("btn_question");
        // Choosing option 1 and posting back switches to searching by code.
        page = await page.Set("ddl_search2", "1").PostBack("ddl_search2");
        Assert.True(page.Shows("txt_searchbycode"));
        page = await page.Set("txt_searchbycode", "S1").Click("btn_searchgo");
        Assert.Equal(new[] { "S1" }, page.Grid("Fpstaff").Select(r => r[1]));
        page = await page.Set("txt_searchbycode", "X").Click("btn_searchgo");
        Assert.Equal("No Staff Found", page.Text("lbl_error3"));
        page = await page.Click("btn_exit2");
        Assert.False(page.Shows("popAddStaff"));
        page = await page.Click("btn_question");
        // Reopened first, so this checks the image button also closes the popup.
        page = await page.ClickImage("ImageButton1");
        Assert.False(page.Shows("popAddStaff"));
    }
}
