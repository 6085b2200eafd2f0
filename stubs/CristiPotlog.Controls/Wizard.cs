// Stand-in for CristiPotlog.Controls.Wizard, a third-party wizard control that no registry serves:
// it holds the pages, shows one at a time and has a button bar (Back, Next, Cancel) under them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CristiPotlog.Controls
{
    public class Wizard : UserControl
    {
        public delegate void BeforeSwitchPagesEventHandler(object sender, BeforeSwitchPagesEventArgs e);
        public delegate void AfterSwitchPagesEventHandler(object sender, AfterSwitchPagesEventArgs e);

        public class BeforeSwitchPagesEventArgs : EventArgs
        {
            public BeforeSwitchPagesEventArgs(int oldIndex, int newIndex)
            {
                OldIndex = oldIndex;
                NewIndex = newIndex;
            }

            public int OldIndex { get; private set; }
            public int NewIndex { get; set; }
            public bool Cancel { get; set; }
        }

        public class AfterSwitchPagesEventArgs : EventArgs
        {
            public AfterSwitchPagesEventArgs(int oldIndex, int newIndex)
            {
                OldIndex = oldIndex;
                NewIndex = newIndex;
            }

            public int OldIndex { get; private set; }
            public int NewIndex { get; private set; }
        }

        public event BeforeSwitchPagesEventHandler BeforeSwitchPages;
        public event AfterSwitchPagesEventHandler AfterSwitchPages;

        private const int ButtonBarHeight = 48;
        private readonly List<WizardPage> _pages = new List<WizardPage>();
        private readonly Button _backButton = new Button();
        private readonly Button _nextButton = new Button();
        private readonly Button _cancelButton = new Button();
        private WizardPage _selectedPage;

        public Wizard()
        {
            _backButton.Text = "< Back";
            _nextButton.Text = "Next >";
            _cancelButton.Text = "Cancel";
            _backButton.Click += delegate { Switch(SelectedIndex - 1); };
            _nextButton.Click += delegate { Next(); };
            _cancelButton.Click += delegate { FindForm().Close(); };
            Controls.AddRange(new Control[] { _backButton, _nextButton, _cancelButton });
        }

        public List<WizardPage> Pages
        {
            get { return _pages; }
        }

        public Image HeaderImage { get; set; }
        public Image WelcomeImage { get; set; }

        public bool NextEnabled
        {
            get { return _nextButton.Enabled; }
            set { _nextButton.Enabled = value; }
        }

        public bool BackEnabled
        {
            get { return _backButton.Enabled; }
            set { _backButton.Enabled = value; }
        }

        public WizardPage SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                _selectedPage = value;
                foreach (WizardPage page in _pages)
                    page.Visible = page == value;
                BackEnabled = SelectedIndex > 0;
                NextEnabled = true;
                _nextButton.Text = value.Style == WizardPageStyle.Finish ? "Finish" : "Next >";
                _cancelButton.Enabled = value.Style != WizardPageStyle.Finish;
            }
        }

        private int SelectedIndex
        {
            get { return _pages.IndexOf(_selectedPage); }
        }

        private void Next()
        {
            if (_selectedPage.Style == WizardPageStyle.Finish)
                FindForm().Close();
            else
                Switch(SelectedIndex + 1);
        }

        private void Switch(int newIndex)
        {
            int oldIndex = SelectedIndex;
            BeforeSwitchPagesEventArgs before = new BeforeSwitchPagesEventArgs(oldIndex, newIndex);
            if (BeforeSwitchPages != null)
                BeforeSwitchPages(this, before);
            if (before.Cancel || before.NewIndex < 0 || before.NewIndex >= _pages.Count)
                return;

            SelectedPage = _pages[before.NewIndex];
            if (AfterSwitchPages != null)
                AfterSwitchPages(this, new AfterSwitchPagesEventArgs(oldIndex, before.NewIndex));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_selectedPage == null && _pages.Count != 0)
                SelectedPage = _pages[0];
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int top = Height - ButtonBarHeight + 12;
            _cancelButton.SetBounds(Width - 87, top, 75, 23);
            _nextButton.SetBounds(Width - 177, top, 75, 23);
            _backButton.SetBounds(Width - 255, top, 75, 23);
            foreach (WizardPage page in _pages)
                page.SetBounds(0, 0, Width, Height - ButtonBarHeight);
        }
    }
}
