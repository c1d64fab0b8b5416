// Stand-in for Infragistics' XamOutlookBar (xmlns http://infragistics.com/OutlookBar), which no
// registry here serves: a plain WPF tab control whose groups have a Header, a Key and content.
using System;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/OutlookBar", "Infragistics.Windows.OutlookBar")]

namespace Infragistics.Windows.OutlookBar
{
    public class OutlookBarGroup : TabItem
    {
        public string Key { get; set; }
    }

    public class XamOutlookBar : TabControl
    {
        public event EventHandler SelectedGroupChanged;

        public OutlookBarGroup SelectedGroup
        {
            get { return SelectedItem as OutlookBarGroup; }
        }

        // Raised for this bar's own selection only, not for selections bubbling up from a group's content.
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            SelectedGroupChanged?.Invoke(this, e);
        }
    }
}
