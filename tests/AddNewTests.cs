/*
 * Exercises the add-new popup that btn_addnew opens. Each test starts from stack.Open, which
 * restarts the database with data.sql plus any rows passed in, so saves do not carry over between
 * tests. Set and TickItem change the fields about to be posted, Click and PostBack post them and
 * return the next page, and the assertions read that page's grids, labels and lists.
 */
using Xunit;

namespace StudentTutor.Tests;

[Collection("stack")]
public class AddNewTests(Stack stack)
{
    [Fact]
    public async Task GoAssignsEachSectionAndAnEditedRowSaves()
    {
        var page = await stack.Open();
        page = await page.Click("btn_addnew");
        Assert.True(page.Shows("popAddNew"));
        Assert.Equal(new[] { "CSE" }, page.Options("ddl_dept"));
        page = await page.Set("ddlyear", "2023").Click("btn_addstaffgo");
        // Grid drops each header row; cell 2 of Fpspread2 and cell 5 of FpSpread3 hold the
        // section, so batch 2023 gives one row per section.
        Assert.Equal(new[] { "A", "B" }, page.Grid("Fpspread2").Select(r => r[2]));
        Assert.Equal(new[] { "A", "B" }, page.Grid("FpSpread3").Select(r => r[5]));
        // Fpspread2$r0c4 is the posted name of row 0, cell 4; setting it to 2022 is the edit that
        // Save needs.
        page = await page.Set("Fpspread2$r0c4", "2022").Click("btn_save");
        Assert.Equal("Saved Successfully", page.Text("lbl_control1"));
        page = await page.Click("btnalertclose");
        Assert.False(page.Shows("alertpopwindow"));
        page = await page.Click("btn_exit");
        // The main Go reads the stored rows back: the staff code is in cell 2, the section in cell
        // 7 and the edited 2022 in cell 8.
        page = await page.Click("btn_go");
        Assert.Contains(page.Grid("FpSpread1"), r => r[2] == "S1" && r[7] == "A" && r[8] == "2022");
    }

    [Fact]
    public async Task GoKeepsTheListedRowsAndFindsNoneOnlyWhenNoSectionHasStudents()
    {
        var page = await stack.Open();
        page = await page.Click("btn_addnew");
        page = await page.Set("ddlyear", "2022").Click("btn_addstaffgo");
        Assert.Equal(new[] { "A" }, page.Grid("Fpspread2").Select(r => r[2]));
        Assert.False(page.Shows("imgdiv2"));
        page = await page.Set("ddlyear", "2024").Click("btn_addstaffgo");
        Assert.False(page.Shows("Fpspread2"));
        Assert.Equal("No Record Found", page.Text("lblalerterr"));
    }

    [Fact]
    public async Task StaffBoxSuggestsAndRejectsAnUnknownCode()
    {
        var page = await stack.Open();
        page = await page.Click("btn_addnew");
        // An empty event target posts back without naming a control, which refreshes the box's
        // suggestions from the typed text.
        page = await page.Set("txt_staffname1", "Kumaran").PostBack("");
        Assert.Equal(new[] { "S2-Kumaran" }, page.Suggestions("txt_staffname1"));
        page = await page.Set("txt_staffname1", "ZZ-Nobody").Click("btn_addstaffquestion");
        Assert.Equal("There is No Staff For This Staff Code", page.Text("lbl_error1"));
        // Open restarts the database with the subject table emptied, after which the question
        // button answers Not Saved.
        page = await stack.Open("DELETE FROM subject;");
        page = await page.Click("btn_addnew");
        page = await page.Set("ddlyear", "2023").Set("txt_staffname1", "S1-Kumar").Click("btn_addstaffquestion");
        Assert.Equal("Not Saved", page.Text("lblalerterr"));
    }

    [Fact]
    public async Task QuestionAssignsTheTypedStaffToTheSemestersThatHaveStudents()
    {
        var page = await stack.Open("INSERT INTO ndegree VALUES (5, 2);");
        page = await page.Click("btn_addnew");
        page = await page.Set("ddlyear", "2023").Set("txt_staffname1", "S2-Kumaran").Click("btn_addstaffquestion");
        // With the added ndegree row, only semester 1 is listed, once per section.
        Assert.Equal(new[] { ("Kumaran", "1", "A"), ("Kumaran", "1", "B") }, page.Grid("FpSpread3").Select(r => (r[3], r[4], r[5])));
    }

    [Fact]
    public async Task SectionsComeFromEveryBatchOfTheCollegesCourse()
    {
        // Batch 2022 alone lists section A; this registration row in that batch adds C.
        var page = await stack.Open("INSERT INTO registration VALUES ('R5', 'Ezhil', 2022, 5, 1, 'C', 1, '', 0, '', 0);");
        page = await page.Click("btn_addnew");
        page = await page.Set("ddlyear", "2022").Click("btn_addstaffgo");
        Assert.Equal(new[] { "A", "C" }, page.Grid("Fpspread2").Select(r => r[2]));
    }

    [Fact]
    public async Task PopupListsCountTheirTicksAndTheCloseImageCloses()
    {
        var page = await stack.Open();
        page = await page.Click("btn_addnew");
        Assert.Equal("Batch(3)", page.Value("txt_batch1"));
        // All three popup batches start ticked; unticking 2024 lowers the count and clears the
        // select-all box cb_batch1.
        page = await page.TickItem("cbl_batch1", "2024", false).PostBack("cbl_batch1$0");
        Assert.Equal("Batch(2)", page.Value("txt_batch1"));
        Assert.False(page.Element("cb_batch1").ContainsKey("checked"));
        page = await page.TickItem("cbl_hostelnameadd", "North").PostBack("cbl_hostelnameadd$1");
        Assert.Equal("Hostel Name(1)", page.Value("txt_hostelnameadd"));
        page = await page.ClickImage("imgbtn_popupclose");
        Assert.False(page.Shows("popAddNew"));
    }

    [Fact]
    public async Task SaveWithoutAnEditAsksForOne()
    {
        var page = await stack.Open();
        page = await page.Click("btn_addnew");
        page = await page.Set("ddlyear", "2023").Click("btn_addstaffgo");
        page = await page.Click("btn_save");
        Assert.True(page.Shows("imgdiv2"));
        Assert.Equal("Please Add New Student Tutor Detail Before Save", page.Text("lblalerterr"));
        page = await page.Click("btn_erroralert");
        Assert.False(page.Shows("imgdiv2"));
        page = await page.Click("btn_exit");
        Assert.False(page.Shows("popAddNew"));
    }
}
