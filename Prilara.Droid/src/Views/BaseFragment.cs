/*
 * Fragment base whose refresh check answers yes unless overridden.
 */
using Cirrious.MvvmCross.Droid.Fragging.Fragments;

namespace Prilara.Droid.Views
{
    public class BaseFragment : MvxFragment
    {
        public virtual bool CheckCanDoRefresh(){
            return true;
        }
    }
}
