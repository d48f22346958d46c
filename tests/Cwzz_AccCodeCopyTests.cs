/*
 * Drives the copy form end to end on a temporary copy of ZENLEREX.xml. It picks source company 01
 * and a target, clicks OK, then checks the AccCode row count and that the form was disposed.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

using ZENLEREX.Client.Cwzz;
using ZENLEREX.Win.Common;

public class Cwzz_AccCodeCopyTests
{
    /// <summary>
    /// Copying into 02 takes the row count from 3 to 6, while choosing 01 as its own target leaves
    /// it at 3.
    /// </summary>
    [Theory]
    [InlineData("02", 6)]
    [InlineData("01", 3)]
    public void CopiesAccountsOnlyIntoACompanyWithoutThem(string target, int accounts)
    {
        string datafile = Path.GetTempFileName();
        File.Copy("ZENLEREX.xml", datafile, true);
        StaticVariable.sZENLEREXWebService = new ZENLEREXWebService(datafile);
        Cwzz_AccCodeCopy form = new Cwzz_AccCodeCopy();
        form.Show();
        ((ComboBox)form.FindControl("LYCompanyID")).SelectedValue = "01";
        ((ComboBox)form.FindControl("MBCompanyID")).SelectedValue = target;
        // PerformClick runs synchronously, so this WinForms timer only ticks inside a message loop
        // the click starts, where it closes the second open form and lets the test continue.
        Timer timer = new Timer();
        timer.Tick += delegate { Application.OpenForms[1].Close(); };
        timer.Start();
        ((Button)form.FindControl("OkButton")).PerformClick();
        timer.Stop();
        DataSet data = new DataSet();
        data.ReadXml(datafile);
        Assert.Equal(accounts, data.Tables["AccCode"].Rows.Count);
        Assert.True(form.IsDisposed);
    }
}
