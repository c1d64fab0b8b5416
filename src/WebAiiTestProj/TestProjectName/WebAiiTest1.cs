/*
 * Checks a tooltip through three coded steps that depend on running in order. The first opens the
 * demo page. The second hovers over a grid cell to raise its tooltip. The third asserts on the
 * tooltip's text. Elements are reached through a Pages wrapper that is created lazily.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Controls.HtmlControls;
using Telerik.WebAii.Controls.Html;
using Keys = System.Windows.Forms.Keys;


namespace TestProject10
{
    /// <summary>
    /// Summary description for WebAiiTest1
    /// </summary>
    public class WebAiiTest1 : BaseWebAiiTest
    {
        private Pages _pages = null;
        public Pages Pages
        {
            get
            {
                // Created once on first use and then reused, so it keeps the manager that was
                // current at that moment.
                if (_pages == null)
                {
                    _pages = new Pages(Manager.Current);
                }
                return _pages;
            }
        }



		#region [ Coded Steps ]

		[CodedStep(@"Navigate to : 'http://demos.telerik.com/aspnet-ajax/tooltip/examples/tooltipversustooltipmanager/defaultcs.aspx'")]
		public void WebAiiTest2_CodedStep()
		{
			ActiveBrowser.NavigateTo("http://demos.telerik.com/aspnet-ajax/tooltip/examples/tooltipversustooltipmanager/defaultcs.aspx");
		}
		
		[CodedStep(@"Desktop command: HoverOver on ArgentinaTableCell")]
		public void WebAiiTest2_CodedStep2()
		{
			HtmlTableCell argentinaTableCell = Pages.ASPNETToolTipDemo.ArgentinaTableCell;
			
			// Waits up to 5000 ms for the cell to exist before scrolling to it and hovering.
			argentinaTableCell.Wait.ForExists(5000);
			
			argentinaTableCell.ScrollToVisible(ScrollToVisibleType.ElementTopAtWindowTop);
			
			// The hover point is 46 pixels left of and 2 pixels down from the cell's bottom-right
			// corner.
			argentinaTableCell.MouseHover(-46, 2, OffsetReference.BottomRight);
		}
		
		[CodedStep(@"Check toolTip's text")]
		public void WebAiiTest2_CodedStep3()
		{
			// Declaring and instantiating the ToolTip control.
			FindParam tooltipFind = new FindParam("display=!none", "class=rtWrapper");
			
			// Waits up to 5000 ms for a non-hidden tooltip wrapper, so the Find below does not run
			// before the hover has rendered it.
			ActiveBrowser.Actions.WaitForElement(tooltipFind, 5000);
			
			RadToolTip tooltip = Find.ByAttributes<RadToolTip>("display=!none", "class=rtWrapper");
			
			tooltip.Wait.ForVisible();
			
			tooltip.Wait.ForExists(5000);
			
			
			// The expected names are run together without spaces, so the text must contain that
			// exact sequence.
			Assert.AreEqual(tooltip.InnerText.Contains("Patricio SimpsonYvonne MoncadaSergio Gutiérrez"), true);
		}
		
		#endregion
	}
}
