/*
 * Declares view-model navigation by name plus query string, or by URL plus instance.
 */
namespace Prilara.Core.Services
{
    using Cirrious.MvvmCross.ViewModels;

	public interface IViewModelAdapter
	{
		void ShowViewModel(string viewModelName, string queryString = "");

		void ShowViewModel(string url, MvxViewModel vm);
	}
}
