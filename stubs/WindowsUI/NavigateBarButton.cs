// Stand-in for the navigation-bar control library: buttons, their collection, event args and delegates.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MT.WindowsUI.NavigationPane
{
    public delegate void NavigateBarButtonEventHandler(NavigateBarButtonEventArgs e);
    public delegate void NavigateBarButtonSelectedEventHandler(NavigateBarButton button);
    public delegate void NavigateBarButtonCancelEventHandler(NavigateBarButtonCancelEventArgs e);
    public delegate void NavigateBarDisplayedButtonCountChangedEventHandler();

    public class NavigateBarButtonEventArgs : System.EventArgs
    {
        public NavigateBarButtonEventArgs(NavigateBarButton button)
        {
            Button = button;
        }

        public NavigateBarButton Button { get; private set; }
    }

    public class NavigateBarButtonCancelEventArgs : CancelEventArgs
    {
        public NavigateBarButtonCancelEventArgs(NavigateBarButton button)
        {
            Button = button;
        }

        public NavigateBarButton Button { get; private set; }
    }

    public class NavigateBarButton
    {
        private string _caption;
        private Image _image;
        private bool _enabled = true;
        internal NavigateBar Bar;
        internal Control View;
        internal bool IsDisplayed = true;

        public NavigateBarButton(string caption, Image image)
        {
            _caption = caption;
            _image = image;
        }

        public event NavigateBarButtonEventHandler OnNavigateBarButtonSelected;

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; Changed(); }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; Changed(); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Changed(); }
        }

        public string Key { get; set; }
        public Control RelatedControl { get; set; }
        public string CaptionDescription { get; set; }
        public bool IsShowCollapseScreenCaption { get; set; }

        public void Select()
        {
            if (Bar != null)
            {
                Bar.SelectedButton = this;
            }
        }

        public void PerformClick()
        {
            Select();
        }

        public override string ToString()
        {
            return _caption;
        }

        internal void RaiseSelected()
        {
            OnNavigateBarButtonSelected?.Invoke(new NavigateBarButtonEventArgs(this));
        }

        private void Changed()
        {
            if (View != null)
            {
                View.Text = _caption;
            }
            Bar?.UpdateView();
        }
    }

    public class NavigateBarButtonCollection : IEnumerable<NavigateBarButton>
    {
        private readonly List<NavigateBarButton> _list = new List<NavigateBarButton>();
        private readonly NavigateBar _bar;

        internal NavigateBarButtonCollection(NavigateBar bar)
        {
            _bar = bar;
        }

        public void Add(NavigateBarButton button)
        {
            _list.Add(button);
            _bar.Attach(button);
        }

        public int IndexOf(NavigateBarButton button)
        {
            return _list.IndexOf(button);
        }

        public NavigateBarButton FindByKey(string key)
        {
            return _list.Find(b => b.Key == key);
        }

        internal void Move(NavigateBarButton button, int index)
        {
            _list.Remove(button);
            _list.Insert(System.Math.Max(0, System.Math.Min(index, _list.Count)), button);
        }

        public IEnumerator<NavigateBarButton> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }
}
