/*
 * Text view that acts as its own click listener and runs the bound TVClick command on each tap.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using System.Windows.Input;
namespace Prilara.Droid.Controls
{
    public class ClickTextView : XTextView, View.IOnClickListener
    {
        public ClickTextView(Context context) : base(context)
        {
            InitView();
        }

        public ClickTextView(Context context, IAttributeSet attr)
            : base(context, attr)
        {
            InitView();
        }

        private void InitView()
        {
            this.Clickable = true;
            this.SetOnClickListener(this);
        }

        private ICommand _click;
        public ICommand TVClick
        {
            get { return _click; }
            set { _click = value; }
        }
        public void OnClick(View v)
        {
            // The command gets null as its parameter and is skipped when it is unset or when
            // CanExecute(null) returns false.
            if (_click != null&&_click.CanExecute(null))
                _click.Execute(null);
        }
    }
}
