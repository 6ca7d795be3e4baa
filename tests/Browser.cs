using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace WELNONO.Tests
{
    /// <summary>
    /// Drives a served screen as a browser does: it posts back the form's enabled fields, the ones
    /// the test set, and the event target that the page's script would set.
    /// </summary>
    public class Browser
    {
        public static readonly string BaseUrl = Environment.GetEnvironmentVariable("LOCKER_URL") ?? "http://127.0.0.1:8080";
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
        private readonly Dictionary<string, string> set = new Dictionary<string, string>();
        private readonly Dictionary<string, bool> checks = new Dictionary<string, bool>();
        private string url;
        public string Html { get; private set; }

        public static async Task<Browser> Open(string page)
        {
            Browser b = new Browser();
            await b.Get(page);
            return b;
        }

        public async Task Get(string page)
        {
            url = BaseUrl + "/" + page;
            HttpResponseMessage res = await client.GetAsync(url);
            Html = await res.Content.ReadAsStringAsync();
            Assert200(res);
        }

        public Browser Set(string name, string value)
        {
            set[name] = value;
            return this;
        }

        public Browser Check(string name, bool on)
        {
            checks[name] = on;
            return this;
        }

        public Task Tool(string action)
        {
            return Set("ToolTxt", action).Post("btnToolHidden");
        }

        public Task GetIt(string ctl)
        {
            return Set("txtGetIt", ctl + "~onchange").Post("btnGetIt");
        }

        public async Task Post(string target)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, "<input[^>]*>"))
            {
                string name = Attr(m.Value, "name"), type = Attr(m.Value, "type");
                if (name == null || Attr(m.Value, "disabled") != null || type == "button")
                    continue;
                bool on;
                if (type == "checkbox" && !(checks.TryGetValue(name, out on) ? on : Attr(m.Value, "checked") != null))
                    continue;
                form[name] = WebUtility.HtmlDecode(Attr(m.Value, "value") ?? (type == "checkbox" ? "on" : ""));
            }
            foreach (Match m in Regex.Matches(Html, "<textarea[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
                if (Attr(m.Value, "disabled") == null)
                    form[Attr(m.Value, "name")] = WebUtility.HtmlDecode(m.Groups[1].Value.TrimStart('\r', '\n'));
            foreach (Match m in Regex.Matches(Html, "<select[^>]*>(.*?)</select>", RegexOptions.Singleline))
                if (Attr(m.Value, "disabled") == null)
                {
                    Match opt = Regex.Match(m.Groups[1].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                    form[Attr(m.Value, "name")] = WebUtility.HtmlDecode(opt.Success ? opt.Groups[1].Value : Regex.Match(m.Groups[1].Value, "value=\"([^\"]*)\"").Groups[1].Value);
                }
            foreach (KeyValuePair<string, string> kv in set)
                form[kv.Key] = kv.Value;
            set.Clear();
            checks.Clear();
            form["__EVENTTARGET"] = target;
            form["__EVENTARGUMENT"] = "";
            HttpResponseMessage res = await client.PostAsync(url, new FormUrlEncodedContent(form));
            Html = await res.Content.ReadAsStringAsync();
            Assert200(res);
        }

        //  The value of an input, the text of a textarea or span, or the selected option of a list
        public string Value(string id)
        {
            Match m = Regex.Match(Html, "<input[^>]*id=\"" + id + "\"[^>]*>");
            if (m.Success)
                return WebUtility.HtmlDecode(Attr(m.Value, "value") ?? "");
            m = Regex.Match(Html, "<(textarea|span|td)[^>]*id=\"" + id + "\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);
            if (m.Success)
                return WebUtility.HtmlDecode(m.Groups[2].Value.Trim());
            m = Regex.Match(Html, "<select[^>]*id=\"" + id + "\"[^>]*>.*?<option selected=\"selected\" value=\"([^\"]*)\"", RegexOptions.Singleline);
            if (m.Success)
                return m.Groups[1].Value;
            throw new Exception("No field " + id + " on the page");
        }

        public bool Disabled(string id)
        {
            return Attr(Regex.Match(Html, "<[^>]*id=\"" + id + "\"[^>]*>").Value, "disabled") != null;
        }

        public string Message
        {
            get { return Value("msgvalue"); }
        }

        private static string Attr(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : null;
        }

        private void Assert200(HttpResponseMessage res)
        {
            if (res.StatusCode != HttpStatusCode.OK)
                throw new Exception(url + " answered " + (int)res.StatusCode + ":\n" + Html);
        }
    }
}
