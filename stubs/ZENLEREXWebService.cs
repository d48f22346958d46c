// Stand-in for the ZENLEREX application server's web service, which cannot be had here:
// it runs the server functions that the client calls on the data file it is given.
using System;
using System.Data;

namespace ZENLEREX.Win.Common
{
    public class ZENLEREXWebService
    {
        private string datafile;

        public ZENLEREXWebService(string datafile)
        {
            this.datafile = datafile;
        }

        public bool Execute(DataSet indataset, out DataSet outdataset)
        {
            outdataset = new DataSet();
            try
            {
                DataSet data = new DataSet();
                data.ReadXml(datafile);
                if (indataset.DataSetName == "InputControlsStyles")
                {
                    foreach (DataRow style in data.Tables["InputControlsStyles"].Rows)
                        if (!outdataset.Tables.Contains(style["DataSource"].ToString()))
                            outdataset.Merge(data.Tables[style["DataSource"].ToString()]);
                    outdataset.Merge(data.Tables["InputControlsStyles"]);
                    return true;
                }
                DataTable condition = indataset.Tables["CopyCondition"];
                string ly = condition.Select("Name = 'LYCompanyID'")[0]["Value"].ToString();
                string mb = condition.Select("Name = 'MBCompanyID'")[0]["Value"].ToString();
                DataTable acccode = data.Tables["AccCode"];
                DataTable returntable = outdataset.Tables.Add("ReturnTable");
                returntable.Columns.Add("ReturnValue");
                if (acccode.Select("CompanyID = '" + mb + "'").Length > 0)
                {
                    returntable.Rows.Add("1");
                    return true;
                }
                foreach (DataRow row in acccode.Select("CompanyID = '" + ly + "'"))
                    acccode.Rows.Add(row.ItemArray)["CompanyID"] = mb;
                data.WriteXml(datafile);
                returntable.Rows.Add("0");
                return true;
            }
            catch (Exception ex)
            {
                DataTable exception = outdataset.Tables.Add("Exception");
                exception.Columns.Add("Message");
                exception.Rows.Add(ex.Message);
                return false;
            }
        }
    }
}
