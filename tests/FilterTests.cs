/*
 * Covers the filter lists: how they load from the database, how each list's textbox counts its
 * ticked items, and how changing one list reloads the lists that depend on it. Each test opens a
 * freshly restarted database, some with extra rows. Each AutoPostBack is raised by naming the
 * changed control, or the list item, as the event target.
 */
using Xunit;

namespace StudentTutor.Tests;

[Collection("stack")]
public class FilterTests(Stack stack)
{
    [Fact]
    public async Task PageOpensAndKeepsItsStateOnPostback()
    {
        var page = await stack.Open();
        foreach (string id in new[] { "form1", "ddl_collegename", "txt_batch", "txt_sec", "ddl_stud_staff", "btn_go", "btn_addnew" })
            Assert.True(page.Shows(id), id);
        // A postback with no target must keep the ticks and the colleges the page was rendered
        // with.
        page = await page.PostBack("");
        Assert.Equal("Batch(2)", page.Value("txt_batch"));
        Assert.Equal(new[] { "Main College", "Second College" }, page.Options("ddl_collegename"));
    }

    [Fact]
    public async Task ListsLoadFromTheDatabaseCounted()
    {
        var page = await stack.Open();
        Assert.Equal(new[] { ("2023", true), ("2022", true) }, page.Items("cbl_batch"));
        Assert.Equal(new[] { ("A", true), ("B", true) }, page.Items("cbl_sec"));
        Assert.Equal(new[] { "Batch(2)", "Degree(1)", "Branch(1)", "Semester(1)", "Section(2)" },
            new[] { "txt_batch", "txt_degree", "txt_branch", "txt_sem", "txt_sec" }.Select(page.Value));
    }

    [Fact]
    public async Task BatchTicksCountAndCollegeReloads()
    {
        var page = await stack.Open();
        // Unticking 2022, item 1 of the list, lowers the count to Batch(1) and unticks the
        // select-all box cb_batch; ticking cb_batch then ticks every batch again.
        page = await page.TickItem("cbl_batch", "2022", false).PostBack("cbl_batch$1");
        Assert.Equal("Batch(1)", page.Value("txt_batch"));
        Assert.False(page.Element("cb_batch").ContainsKey("checked"));
        page = await page.Tick("cb_batch").PostBack("cb_batch");
        Assert.Equal(new[] { ("2023", true), ("2022", true) }, page.Items("cbl_batch"));
        Assert.Equal("Batch(2)", page.Value("txt_batch"));
        // Choosing college 14 replaces the batch and branch lists with that college's items, each
        // one ticked.
        page = await page.Set("ddl_collegename", "14").PostBack("ddl_collegename");
        Assert.Equal(new[] { ("2024", true) }, page.Items("cbl_batch"));
        Assert.Equal(new[] { ("ECE", true) }, page.Items("cbl_branch"));
    }

    [Fact]
    public async Task SemesterListShowsTickedAndNarrowsTheSections()
    {
        // With these rows, semesters 1 and 2 are listed and section C appears; unticking semester
        // 1 leaves C as the only section.
        var page = await stack.Open("INSERT INTO ndegree VALUES (5, 2);\nINSERT INTO registration VALUES ('R5', 'Esha', 2023, 5, 2, 'C', 1, '', 0, '', 0);");
        Assert.Equal(new[] { ("1", true), ("2", true) }, page.Items("cbl_sem"));
        Assert.Equal(new[] { "A", "B", "C" }, page.Items("cbl_sec").Select(i => i.Text));
        page = await page.TickItem("cbl_sem", "1", false).PostBack("cbl_sem$0");
        Assert.Equal("Semester(1)", page.Value("txt_sem"));
        Assert.Equal(new[] { ("C", true) }, page.Items("cbl_sec"));
    }

    [Fact]
    public async Task ClearingTheDegreesEmptiesTheListsBelow()
    {
        var page = await stack.Open();
        // Unticking the select-all degree box empties branch and resets semester and section to
        // --Select--.
        page = await page.Tick("cb_degree", false).PostBack("cb_degree");
        Assert.Equal("--Select--", page.Value("txt_degree"));
        Assert.Empty(page.Items("cbl_branch"));
        Assert.Equal("--Select--", page.Value("txt_sem"));
        Assert.Equal("--Select--", page.Value("txt_sec"));
    }

    [Fact]
    public async Task HostlerShowsTheHostelRowAndCounts()
    {
        var page = await stack.Open();
        Assert.False(page.Shows("TRhostler"));
        // studtype is the radio group's posted name, and rdb_hostel is the value of the hostel
        // choice.
        page = await page.Set("studtype", "rdb_hostel").PostBack("rdb_hostel");
        Assert.True(page.Shows("TRhostler"));
        Assert.False(page.Shows("TRallstud"));
        Assert.Equal(new[] { "East", "North", "South" }, page.Items("cbl_hostelname").Select(i => i.Text));
        // Two ticked hostels count as Hostel(2) in both the textbox and its label, whichever item
        // raised the postback.
        page = await page.TickItem("cbl_hostelname", "North").TickItem("cbl_hostelname", "South").PostBack("cbl_hostelname$1");
        Assert.Equal("Hostel(2)", page.Value("txt_hostelname"));
        Assert.Equal("Hostel(2)", page.Text("lbl_hostelname"));
        page = await page.Tick("cb_buildingname").PostBack("cb_buildingname");
        Assert.Equal("Building", page.Text("lbl_building"));
        page = await page.Set("studtype", "rdb_allstudent").PostBack("rdb_allstudent");
        Assert.True(page.Shows("TRallstud"));
        Assert.False(page.Shows("TRhostler"));
    }
}
