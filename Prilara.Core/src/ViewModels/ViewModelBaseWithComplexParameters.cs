/*
 * Shows a view model whose init argument is a complex object by serializing it to JSON and passing
 * it as the single "parameter" navigation value.
 */
using System.Collections.Generic;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;

namespace Prilara.Core.ViewModels
{
	public class ViewModelBaseWithComplexParameters : ViewModelBase
	{
		protected bool ShowViewModel<TViewModel, TInit>(TInit parameter) where TViewModel : ViewModelBaseWithComplexParameters<TInit>
		{
			// Registers the converter type on each call before resolving it.
			Mvx.RegisterType<Cirrious.CrossCore.Platform.IMvxJsonConverter, Prilara.Core.Components.MvxJsonConverter>();
			var stringParameter = Mvx.Resolve<Cirrious.CrossCore.Platform.IMvxJsonConverter>().SerializeObject(parameter);
			return ShowViewModel<TViewModel>(new Dictionary<string, string> { { "parameter", stringParameter } });
		}
	}
}
