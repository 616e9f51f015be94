using System;
using System.Collections.Specialized;
using System.IO;
using System.Web;

namespace ASP
{
  public class global_asax : HttpApplication
  {
  }
}

namespace FT
{
  public class BasePageUI : System.Web.UI.Page
  {
  }

  public static class LogWriter
  {
    /// <summary>
    /// Appends one line (time, page, method, message) to the category's file in the temp folder.
    /// </summary>
    public static void WriteLog(string page, string method, string message, string category)
    {
      // The lock stops concurrent calls in this process from interleaving lines.
      lock (typeof (LogWriter))
        File.AppendAllText(Path.Combine(Path.GetTempPath(), category + ".log"), DateTime.Now + " " + page + " " + method + " " + message + Environment.NewLine);
    }
  }
}

namespace FT.iNetNet
{
  public static class CommonMethods
  {
    public static string ProcessBankResponse(string page, string bank, NameValueCollection response, string referrer)
    {
      LogWriter.WriteLog(page, "ProcessBankResponse", bank + " " + response, "PG");
      string html = "";
      // One line per key, with several values comma-joined; only the text is encoded, so the break
      // tag stays markup.
      foreach (string name in response)
        html += HttpUtility.HtmlEncode(name + ": " + response[name]) + "<br />";
      // An empty collection returns an empty string.
      return html;
    }
  }
}
