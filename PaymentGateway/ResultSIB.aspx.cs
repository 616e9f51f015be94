/*
 * Handles a bank's return to the payment gateway: on the first request it logs the referrer and
 * hands the query string to the shared bank-response processor under the "SIBHOLD" key, then shows
 * the returned markup.
 */
using ASP;
using FT;
using FT.iNetNet;
using System;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;

public class PaymentGateway_ResultSIB : BasePageUI, IRequiresSessionState
{
  protected HtmlHead Head1;
  protected HtmlGenericControl divTransactionStatus;
  protected HtmlTextArea lblTransactionStatus;

  protected DefaultProfile Profile
  {
    get
    {
      return (DefaultProfile) this.Context.Profile;
    }
  }

  protected global_asax ApplicationInstance
  {
    get
    {
      return (global_asax) this.Context.ApplicationInstance;
    }
  }

  protected void Page_Load(object sender, EventArgs e)
  {
    // Postbacks skip processing, so the bank response is handled only on the initial request.
    if (this.IsPostBack)
      return;
    try
    {
      LogWriter.WriteLog("ResultSIB.aspx", nameof (Page_Load), Convert.ToString(this.Request.UrlReferrer), "PG");
      // The result is assigned as InnerHtml, so it renders as markup rather than encoded text.
      this.divTransactionStatus.InnerHtml = CommonMethods.ProcessBankResponse("ResultSIB.aspx", "SIBHOLD", this.Request.QueryString, Convert.ToString(this.Request.UrlReferrer));
    }
    catch (Exception ex)
    {
      LogWriter.WriteLog("ResultSIB.aspx", nameof (Page_Load), ex.Message, "PG");
      // Passing false skips Response.End, so no ThreadAbortException is raised inside this catch.
      this.Response.Redirect("Error.aspx", false);
    }
  }
}
