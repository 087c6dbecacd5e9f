/*
 * Loads student marks from an XML file on each request and shows the rows whose roll numbers
 * appear in the comma-separated "rollno" parameter. The first lookup creates an empty table with
 * the same columns, and each later lookup adds its row to that same table. The grid is bound once,
 * after all lookups.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Xml.XPath;


public partial class ReportCardVIToVIII : System.Web.UI.Page
{

       
          public void bindstudentmark(string rollno)
          {
              try
              {

                  // The flag means the columns are copied only once, so rows for every roll number
                  // collect in one table.
                  if (booleanheaderformat1)
                  {

                      bindheaderformat1();
                      booleanheaderformat1 = false;
                  }
                  bindvaluesformat1(rollno);
              }
              catch (Exception ee)
              {
                  // Each failed lookup overwrites this text, so only the last error is shown.
                  lblerrormsg.Text = Convert.ToString(ee);
                  lblerrormsg.Visible = true;
              }
          }

          System.Data.DataSet ds = new System.Data.DataSet();
          System.Data.DataTable dt;
          bool booleanheaderformat1 = true;

          protected void Page_Load(object sender, EventArgs e)
          {
              ds.ReadXml(Server.MapPath("App_Data/marks.xml"));
              // Appending "" turns a missing parameter into an empty string, so Split still yields
              // one entry.
              foreach (string rollno in (Request["rollno"] + "").Split(','))
                  bindstudentmark(rollno);
              gvreport.DataSource = dt;
              gvreport.DataBind();
          }

          void bindheaderformat1()
          {
              dt = ds.Tables[0].Clone();
          }

          void bindvaluesformat1(string rollno)
          {
              foreach (System.Data.DataRow row in ds.Tables[0].Rows)
                  if (Convert.ToString(row["rollno"]) == rollno)
                  {
                      dt.ImportRow(row);
                      // Only the first row with a matching roll number is imported.
                      return;
                  }
              throw new Exception("No student with roll number " + rollno);
          }
}
