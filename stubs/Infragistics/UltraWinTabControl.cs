// Stand-in for Infragistics UltraWinTabControl (UltraTabControl, UltraTab, UltraTabPageControl,
// UltraTabSharedControlsPage): plain WinForms, only the members that src/ uses. A strip of tabs
// (a TabControl docked at the top, one tab per UltraTab) shows the chosen UltraTab's page below it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { HotTrackTransparent }

    public enum ViewStyle { Standard }

    public class UltraTabControl : Control, ISupportInitialize
    {
        private readonly TabControl _strip;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            _strip = new TabControl { Dock = DockStyle.Top, Height = 24 };
            _strip.SelectedIndexChanged += (s, e) => ShowChosenPage();
            Controls.Add(_strip);
        }

        public UltraTabsCollection Tabs { get; private set; }

        /// <summary>Kept for the designer; its page is not shown (it holds no controls here).</summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        public UltraTabControlStyle Style { get; set; }
        public ViewStyle ViewStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            TabsChanged();
        }

        internal void TabsChanged()
        {
            _strip.TabPages.Clear();
            foreach (var tab in Tabs.List)
                _strip.TabPages.Add(new TabPage(tab.Text));
            if (_strip.TabCount > 0 && _strip.SelectedIndex < 0) _strip.SelectedIndex = 0;
            ShowChosenPage();
        }

        private void ShowChosenPage()
        {
            if (SharedControlsPage != null) SharedControlsPage.Visible = false;
            for (var i = 0; i < Tabs.List.Count; i++)
            {
                var page = Tabs.List[i].TabPage;
                if (page == null) continue;
                if (page.Parent != this) Controls.Add(page);
                page.Dock = DockStyle.Fill;
                // Visible reads false until the form is shown, so the chosen page is brought in front by its index.
                page.Visible = i == _strip.SelectedIndex;
                if (i == _strip.SelectedIndex) page.BringToFront();
            }
        }
    }

    public sealed class UltraTabsCollection
    {
        private readonly UltraTabControl _owner;
        internal readonly List<UltraTab> List = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControl owner)
        {
            _owner = owner;
        }

        public void AddRange(UltraTab[] tabs)
        {
            List.AddRange(tabs);
            _owner.TabsChanged();
        }
    }

    public class UltraTab
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public UltraTabPageControl TabPage { get; set; }
    }

    public class UltraTabPageControl : Panel
    {
    }

    public class UltraTabSharedControlsPage : Panel
    {
    }
}
