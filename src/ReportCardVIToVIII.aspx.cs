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

       
          /// <summary>
          /// Builds one student's marks; the header is laid out only on the first call while
          /// booleanheaderformat1 is true, and values are filled on every call.
          /// </summary>
          public void bindstudentmark(string rollno)
          {
              try
              {

                  if (booleanheaderformat1)
                  {

                      bindheaderformat1();
                      // Cleared after the header is built so later students reuse it.
                      booleanheaderformat1 = false;
                  }
                  bindvaulesformat1(rollno);
              }
              catch (Exception ee)
              {
                  // Shows the full exception text on the page rather than letting it propagate.
                  lblerrormsg.Text = Convert.ToString(ee);
                  lblerrormsg.Visible = true;
              }
          }
}
