/*
 * Checks deleting ticked rows, the Excel export and the print view of the main grid. Each test
 * restarts the database through stack.Open, adding ThirdRow where a third listed assignment is
 * needed, and fills the grid with btn_go first.
 */
using Xunit;

namespace StudentTutor.Tests;

[Collection("stack")]
public class DeleteExportPrintTests(Stack stack)
{
    const string ThirdRow = "INSERT INTO StudentTutorDetail VALUES ('S2', 'SUB1', 1, 1, 'A', 1, 2022, '1');";

    [Fact]
    public async Task YesDeletesTheTickedRows()
    {
        var page = await stack.Open(ThirdRow);
        page = await page.Click("btn_go");
        Assert.Equal(3, page.Grid("FpSpread1").Count);
        // Cell 1 of each FpSpread1 row is its tick box, posted as FpSpread1$r<row>c1; ticking rows
        // 0 and 2 leaves only an S2 row after Yes.
        page = await page.Set("FpSpread1$r0c1", "1").Set("FpSpread1$r2c1", "1").Click("btn_delete");
        Assert.True(page.Shows("surediv"));
        page = await page.Click("btn_yes");
        Assert.Equal(new[] { "S2" }, page.Grid("FpSpread1").Select(r => r[2]));
        // A fresh Go shows that the deletion reached the database.
        page = await page.Click("btn_go");
        Assert.Single(page.Grid("FpSpread1"));
    }

    [Fact]
    public async Task NoKeepsThemAndNothingTickedIsAnError()
    {
        var page = await stack.Open(ThirdRow);
        page = await page.Click("btn_go");
        page = await page.Click("btn_delete");
        Assert.Equal("Please Select Any Record", page.Text("lbl_erroralert"));
        page = await page.Click("btn_erroralert");
        Assert.False(page.Shows("imgdiv2"));
        page = await page.Set("FpSpread1$r0c1", "1").Click("btn_delete");
        page = await page.Click("btn_no");
        Assert.False(page.Shows("surediv"));
        page = await page.Click("btn_go");
        Assert.Equal(3, page.Grid("FpSpread1").Count);
    }

    [Fact]
    public async Task ExportNeedsANameAndSendsTheRows()
    {
        var page = await stack.Open();
        page = await page.Click("btn_go");
        page = await page.Click("btn_excel");
        Assert.True(page.Shows("lbl_validation"));
        // With a name, the reply is the file itself; Form still parses it, so its body is read
        // through Html and its headers through Response.
        var download = await page.Set("txt_excelname", "Tutors").Click("btn_excel");
        Assert.Equal("application/vnd.ms-excel", download.Response.Content.Headers.ContentType.MediaType);
        Assert.Contains("Tutors.xls", download.Response.Content.Headers.ContentDisposition.ToString());
        Assert.Contains("<td>Kumaran</td>", download.Html);
        Assert.DoesNotContain("<form", download.Html);
    }

    [Fact]
    public async Task PrintShowsTheGridReadyToPrint()
    {
        var page = await stack.Open();
        page = await page.Click("btn_go");
        page = await page.Click("btn_printmaster");
        Assert.Equal("Student Mentor", page.Text("Printcontrol_lbl_printtitle"));
        // Only the part of the page from the first printarea onward is searched, so the match
        // comes from the print copy.
        Assert.Contains("<td>Kumar</td>", page.Html[page.Html.IndexOf("printarea")..]);
        Assert.Contains("window.print()", page.Html);
    }
}
