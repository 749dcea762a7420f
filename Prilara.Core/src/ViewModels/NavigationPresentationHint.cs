/*
 * A presentation hint that adds nothing to MvxPresentationHint. Its constructors pass no data, a
 * bundle or a string dictionary to the base class.
 */
using Cirrious.MvvmCross.ViewModels;
using System.Collections.Generic;

namespace Prilara.Core.ViewModels
{
    public class NavigationPresentationHint : MvxPresentationHint
    {
        public NavigationPresentationHint()
        {
        }

        public NavigationPresentationHint(MvxBundle body)
            : base(body)
        {
        }

        public NavigationPresentationHint(IDictionary<string, string> hints)
            : base(hints)
        {
        }
    }
}
