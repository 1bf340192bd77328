/*
 * Tests the staff and student name boxes and the main grid that btn_go fills. ddl_stud_staff
 * switches between the student box (0) and the staff box (1). Suggestions come back as code-name
 * pairs in a datalist, and Go lists FpSpread1 rows filtered by the ticked lists and any typed
 * name.
 */
using Xunit;

namespace StudentTutor.Tests;

[Collection("stack")]
public class SearchAndGridTests(Stack stack)
{
    [Fact]
    public async Task StaffNameBoxOffersMatchingStaff()
    {
        var page = await stack.Open();
        page = await page.Set("ddl_stud_staff", "1").PostBack("ddl_stud_staff");
        Assert.True(page.Shows("txt_staffname"));
        Assert.False(page.Shows("txt_studname"));
        page = await page.Set("txt_staffname", "Kumaran").PostBack("");
        Assert.Equal(new[] { "S2-Kumaran" }, page.Suggestions("txt_staffname"));
    }

    [Fact]
    public async Task StudentSuggestionsFollowTheChosenFilters()
    {
        var page = await stack.Open();
        page = await page.Set("ddl_stud_staff", "1").PostBack("ddl_stud_staff");
        page = await page.Set("ddl_stud_staff", "0").PostBack("ddl_stud_staff");
        page = await page.Set("txt_studname", "A").PostBack("");
        // The two suggestions are compared sorted, so their order on the page is not tested.
        Assert.Equal(new[] { "R3-Anand", "R1-Arun" }.Order(), page.Suggestions("txt_studname").Order());
        page = await page.TickItem("cbl_batch", "2022", false).PostBack("cbl_batch$1");
        Assert.Equal(new[] { "R1-Arun" }, page.Suggestions("txt_studname"));
        // That Open restarts the database and uses a new HttpClient, hence a new cookie session;
        // this page's next postback must still narrow by its own unticked batch.
        await stack.Open(); // another user's filters leave this user's alone
        page = await page.PostBack("");
        Assert.Equal(new[] { "R1-Arun" }, page.Suggestions("txt_studname"));
    }

    [Fact]
    public async Task GoListsTheMatchingAssignments()
    {
        var page = await stack.Open();
        page = await page.Click("btn_go");
        var grid = page.Grid("FpSpread1");
        Assert.Equal(new[] { "S1", "S2" }, grid.Select(r => r[2]));
        // From cell 3 on, each row holds staff name, subject, branch, semester, section and batch.
        Assert.Equal(new[] { "Kumar", "Maths", "CSE", "1", "A", "2023" }, grid[0].Skip(3));
        Assert.True(page.Shows("btn_delete") && page.Shows("rptprint"));
        // With no batch ticked, Go shows an error instead of a grid.
        page = await page.Tick("cb_batch", false).PostBack("cb_batch");
        page = await page.Click("btn_go");
        Assert.Equal("Please Select Batch", page.Text("lbl_error"));
        Assert.False(page.Shows("FpSpread1"));
    }

    [Fact]
    public async Task GoNarrowsToTheTypedStaffOrStudentAndSaysWhenNothingMatches()
    {
        var page = await stack.Open();
        page = await page.Set("ddl_stud_staff", "1").PostBack("ddl_stud_staff");
        page = await page.Set("txt_staffname", "S2-Kumaran").Click("btn_go");
        Assert.Equal(new[] { "S2" }, page.Grid("FpSpread1").Select(r => r[2]));
        page = await page.Set("ddl_stud_staff", "0").PostBack("ddl_stud_staff");
        page = await page.Set("txt_studname", "R1-Arun").Click("btn_go");
        Assert.Equal(new[] { "S1" }, page.Grid("FpSpread1").Select(r => r[2]));
        page = await page.Set("txt_studname", "R3-Anand").Click("btn_go");
        Assert.Equal("No Record Found", page.Text("lbl_error"));
        Assert.False(page.Shows("maindiv"));
    }

    [Fact]
    public async Task ColumnOrderChoosesTheGridsColumns()
    {
        var page = await stack.Open();
        page = await page.TickItem("cbl_columnorder", "Semester").PostBack("cbl_columnorder$4");
        page = await page.TickItem("cbl_columnorder", "Staff Name").PostBack("cbl_columnorder$1");
        Assert.Equal("Semester, Staff Name", page.Text("txt_columnorder").Trim());
        Assert.True(page.Shows("lnk_columnorder"));
        page = await page.Click("btn_go");
        // With Semester and Staff Name chosen, rows have four cells, and these two follow the
        // first two; an unticked tick cell reads [ ] and is compared as empty.
        Assert.Equal(new[] { "1", "", "1", "Kumar" }, page.Grid("FpSpread1")[0].Select(c => c == "[ ]" ? "" : c));
        // The link drops the chosen order, giving back the nine default cells.
        page = await page.PostBack("lnk_columnorder");
        Assert.False(page.Shows("lnk_columnorder"));
        Assert.Equal(9, page.Grid("FpSpread1")[0].Count);
    }
}
