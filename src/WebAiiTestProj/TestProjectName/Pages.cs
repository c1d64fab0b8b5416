/*
 * Gives tests page objects that find HTML elements in whichever browser the shared WebAii manager
 * has active. Each accessor builds a new container around that browser's Find on every read, so
 * lookups use the browser active when the property is read. The tooltip demo page adds one typed
 * table-cell property.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Controls.HtmlControls;

using Telerik.WebAii.Controls.Html;

namespace TestProject10
{
    /// <summary>
    /// This Class is generated to handle page Pages and encapsulate all its logic.
    /// </summary>
    public class Pages
    {
        /// <summary>
        /// Accessors dereference ActiveBrowser on each read, so a browser must be active before any
        /// page property is used.
        /// </summary>
        private ArtOfTest.WebAii.Core.Manager _manager;


        public Pages(ArtOfTest.WebAii.Core.Manager manager)
        {
            this._manager = manager;
        }

        #region Pages Accessors

        public ProfessTimeManagerPage ProfessTimeManager
        {
            get
            {
                // A fresh page object per read; an instance kept by a caller stays bound to the
                // Find it was created with.
                return new ProfessTimeManagerPage(this._manager.ActiveBrowser.Find);
            }
        }

        public ASPNETToolTipDemoPage ASPNETToolTipDemo
        {
            get
            {
                return new ASPNETToolTipDemoPage(this._manager.ActiveBrowser.Find);
            }
        }
        #endregion

        #region Pages Inner Classes
        public class ProfessTimeManagerPage : HtmlElementContainer
        {
            public ProfessTimeManagerPage(Find find) : base(find)
            {}
        }

		public class ASPNETToolTipDemoPage : HtmlElementContainer
        {
            public ASPNETToolTipDemoPage(Find find) : base(find)
            {}


            #region Methods

#region HtmlDiv Methods


#endregion

            #endregion

            #region Properties

			public HtmlTableCell ArgentinaTableCell
			{
				get
				{
					// The "|" separator chains the searches: first the element with id
					// Grid1_ctl02, then the td at tag index 0 inside it.
					return this.Get<HtmlTableCell>("id=Grid1_ctl02", "|", "tagIndex=td:0");
				}
			}
			#endregion
        }
        #endregion


    }
}
