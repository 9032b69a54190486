/*
 * Reads a set of query-string values describing a window to show (a URL, name, layer id, dashboard
 * id, size and a camera flag), reshapes some of them, and passes them to client script. Page_Load
 * fills the properties, then puts them into the body's onload attribute as one call to
 * loadDashboard. Body is declared in the designer partial class.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace OfflineRadMap.Web
{
    public partial class windowDisplay : System.Web.UI.Page
    {
        private string _url;
        private string _name;
        private string _layerId;
        private string _dashBoardId;
        private bool _isCameraSensitive;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string LayerId
        {
            get { return _layerId; }
            set { _layerId = value; }
        }

        public string DashBoardId
        {
            get
            { return _dashBoardId; }
            set { _dashBoardId = value; }
        }

        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        public string WinWidth { get; set; }
        public string WinHeight { get; set; }
        public bool IsCameraSensitive
        {
            get
            {
                return _isCameraSensitive;
            }
            set
            {
                _isCameraSensitive = value;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Every "lookatfunction=" gets "parent." inserted after it, e.g. "lookatfunction=zoom"
            // becomes "lookatfunction=parent.zoom". With no url parameter, UrlDecode returns null
            // and Replace throws.
            Url = HttpUtility.UrlDecode(Request.QueryString["url"]).Replace("lookatfunction=", "lookatfunction=parent.");
            Name = Convert.ToString(Request.QueryString["Name"]);
            LayerId = Convert.ToString(Request.QueryString["LayerId"]);
            DashBoardId = Convert.ToString(Request.QueryString["dashBoardId"]);
            string Ispercentage = string.Empty;
            if (Request.QueryString.AllKeys.Contains("ispercentage"))
                Ispercentage = Convert.ToString(Request.QueryString["ispercentage"]);
            if (Request.QueryString.AllKeys.Contains("isCameraSensitive"))
                IsCameraSensitive = Convert.ToBoolean(Convert.ToString(Request.QueryString["isCameraSensitive"]));
            else
                IsCameraSensitive = false;
            if (Request.QueryString.AllKeys.Contains("width"))
                WinWidth = Convert.ToString(Request.QueryString["width"]);
            if (Request.QueryString.AllKeys.Contains("height"))
                WinHeight = Convert.ToString(Request.QueryString["height"]);
            // && binds tighter than ||, so this is true for exactly "True" or "true". Width "50"
            // becomes "50%", but a missing width leaves null, which becomes "%".
            if (!string.IsNullOrEmpty(Ispercentage) && Ispercentage == "True" || Ispercentage == "true")
            {
                WinWidth = WinWidth + "%";
                WinHeight = WinHeight + "%";
            }
            // Each extra flag is added with "&", which assumes the url already carries a query
            // string.
            if (Request.QueryString.AllKeys.Contains("isLaunchInExternalWindow"))
                Url = Url + "&isLaunchInExternalWindow=" + Convert.ToString(Request.QueryString["isLaunchInExternalWindow"]);
            if (Request.QueryString.AllKeys.Contains("isnewwindow"))
                Url = Url + "&isnewwindow=" + Convert.ToString(Request.QueryString["isnewwindow"]);
            if (Request.QueryString.AllKeys.Contains("swfobject"))
                Url = Url + "&swfobject=" + Convert.ToString(Request.QueryString["swfobject"]);
            // String values are JavaScript-encoded to fit inside the single quotes. The bool
            // renders as "True" or "False", and the argument order must match loadDashboard's
            // parameters.
            Body.Attributes.Add("onload", "javascript:loadDashboard('" + HttpUtility.JavaScriptStringEncode(Url) + "','" + HttpUtility.JavaScriptStringEncode(Name) + "','" + HttpUtility.JavaScriptStringEncode(LayerId) + "','" + HttpUtility.JavaScriptStringEncode(DashBoardId) + "','" + IsCameraSensitive + "','" + HttpUtility.JavaScriptStringEncode(WinWidth) + "','" + HttpUtility.JavaScriptStringEncode(WinHeight) + "')");
        }
    }
}
