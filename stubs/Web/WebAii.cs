// Stand-in for the Telerik Testing Framework (ArtOfTest.WebAii, Telerik.WebAii.Controls.Html), which no
// registry here serves: only the members this project calls. Selenium WebDriver does the work, driving
// Debian's headless Chromium (/usr/bin/chromium, /usr/bin/chromedriver).
using System;
using System.Collections.Generic;
using System.Threading;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;

namespace ArtOfTest.WebAii.Core
{
    public enum ScrollToVisibleType
    {
        ElementTopAtWindowTop
    }

    public enum OffsetReference
    {
        BottomRight
    }

    public class Manager : IDisposable
    {
        public Manager()
        {
            Current = this;
        }

        public static Manager Current { get; private set; }

        public Browser ActiveBrowser { get; private set; }

        public void LaunchNewBrowser(params string[] arguments)
        {
            var options = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
            options.AddArguments("--headless", "--no-sandbox", "--disable-gpu", "--no-first-run", "--disable-background-networking");
            options.AddArguments(arguments);
            var service = ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver");
            ActiveBrowser = new Browser(new ChromeDriver(service, options));
        }

        public void Dispose()
        {
            ActiveBrowser?.Driver.Quit();
        }
    }

    public class Browser
    {
        internal Browser(IWebDriver driver)
        {
            Driver = driver;
            Find = new Find(this);
            Actions = new Actions(Find);
        }

        internal IWebDriver Driver { get; }

        public Find Find { get; }

        public Actions Actions { get; }

        public void NavigateTo(string url)
        {
            Driver.Navigate().GoToUrl(url);
        }

        internal object Run(string script, params object[] arguments)
        {
            return ((IJavaScriptExecutor)Driver).ExecuteScript(script, arguments);
        }
    }

    public class FindParam
    {
        public FindParam(params string[] clauses)
        {
            Clauses = clauses;
        }

        internal string[] Clauses { get; }
    }

    public class Find
    {
        // "name=value" (attribute, else computed style), "name=!value", "tagIndex=tag:n"; "|" searches inside the match.
        private const string Script = @"
            var root = document, groups = [[]];
            arguments[0].forEach(function (c) { c == '|' ? groups.push([]) : groups[groups.length - 1].push(c); });
            for (var g of groups) {
                var index = 0, hits = [].filter.call(root.querySelectorAll('*'), function (e) {
                    return g.every(function (c) {
                        var name = c.slice(0, c.indexOf('=')), value = c.slice(name.length + 1), not = value[0] == '!';
                        if (name == 'tagIndex') {
                            index = +value.split(':')[1];
                            return e.tagName.toLowerCase() == value.split(':')[0];
                        }
                        var actual = e.hasAttribute(name) ? e.getAttribute(name) : getComputedStyle(e)[name];
                        return (actual == (not ? value.slice(1) : value)) != not;
                    });
                });
                if (!(root = hits[index])) return null;
            }
            return root;";

        internal Find(Browser browser)
        {
            Browser = browser;
        }

        internal Browser Browser { get; }

        /// <summary>
        /// The script understands only exact values, '!'-negated values and tagIndex, so WebAii's
        /// partial-match forms such as '~' are compared literally here.
        /// </summary>
        internal IWebElement Element(string[] clauses)
        {
            return (IWebElement)Browser.Run(Script, (object)clauses);
        }

        /// <summary>
        /// Unlike WebAii, which searches when called, this returns a control that holds only the
        /// clauses, and each use of its element reruns the search, so the result is never null even
        /// when nothing matches.
        /// </summary>
        public T ByAttributes<T>(params string[] clauses) where T : HtmlControl, new()
        {
            return new T { Find = this, Clauses = clauses };
        }
    }

    public class Actions
    {
        private readonly Find _find;

        internal Actions(Find find)
        {
            _find = find;
        }

        public void WaitForElement(FindParam findParam, int timeout)
        {
            _find.ByAttributes<HtmlControl>(findParam.Clauses).Wait.ForExists(timeout);
        }
    }

    public class Wait
    {
        private readonly HtmlControl _control;

        internal Wait(HtmlControl control)
        {
            _control = control;
        }

        public void ForExists(int timeout)
        {
            Until(() => _control.Element != null, timeout);
        }

        public void ForVisible()
        {
            Until(() => _control.Element?.Displayed == true, 10000);
        }

        private static void Until(Func<bool> condition, int timeout)
        {
            for (var end = DateTime.Now.AddMilliseconds(timeout); !condition(); Thread.Sleep(100))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("Wait timed out after " + timeout + " ms.");
                }
            }
        }
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    public class HtmlControl
    {
        internal Find Find;
        internal string[] Clauses;

        internal IWebElement Element
        {
            get { return Find.Element(Clauses); }
        }

        public Wait Wait
        {
            get { return new Wait(this); }
        }

        public string InnerText
        {
            get { return Element.GetDomProperty("textContent"); }
        }

        public void ScrollToVisible(ScrollToVisibleType type)
        {
            Find.Browser.Run("arguments[0].scrollIntoView(true)", Element);
        }

        /// <summary>
        /// The reference argument is ignored and offsets always count from the element's
        /// bottom-right corner, while WebAii measures from whichever point the OffsetReference
        /// names.
        /// </summary>
        public void MouseHover(int x, int y, OffsetReference reference)
        {
            var box = (IList<object>)Find.Browser.Run("var r = arguments[0].getBoundingClientRect(); return [r.right, r.bottom];", Element);
            new OpenQA.Selenium.Interactions.Actions(Find.Browser.Driver)
                .MoveToLocation((int)Convert.ToDouble(box[0]) + x, (int)Convert.ToDouble(box[1]) + y).Perform();
        }
    }

    public class HtmlTableCell : HtmlControl
    {
    }

    public class HtmlElementContainer
    {
        private readonly Find _find;

        public HtmlElementContainer(Find find)
        {
            _find = find;
        }

        public T Get<T>(params string[] clauses) where T : HtmlControl, new()
        {
            return _find.ByAttributes<T>(clauses);
        }
    }
}

namespace Telerik.WebAii.Controls.Html
{
    public class RadToolTip : HtmlControl
    {
    }
}

namespace ArtOfTest.WebAii.Design
{
    public class CodedStepAttribute : Attribute
    {
        /// <summary>
        /// The description is dropped, whereas WebAii's attribute keeps it as a property.
        /// </summary>
        public CodedStepAttribute(string description)
        {
        }
    }

    public class BaseWebAiiTest
    {
        public Browser ActiveBrowser
        {
            get { return Manager.Current.ActiveBrowser; }
        }

        public Find Find
        {
            get { return ActiveBrowser.Find; }
        }
    }
}
