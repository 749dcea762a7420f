/*
 * Backs the about screen. The header's back button closes the screen, and the commands open the
 * contact-us and version-info screens. Each command getter builds a new MvxCommand every time it
 * is read.
 */
using Cirrious.MvvmCross.ViewModels;

namespace Prilara.Core.ViewModels
{
	public class AboutPrilaraViewModel : ViewModelBase
	{
		public AboutPrilaraViewModel()
		{
			Header = new HeaderViewModel();
			Header.Title = "关于友店";
			Header.HeaderLeft = "\uE676";
			Header.HeaderLeftCommand = new MvxCommand(() =>
			{
				Close(this);
			});
		}
		public System.Windows.Input.ICommand GradeCommand
		{
			get { return new MvxCommand(Grade); }
		}
		public System.Windows.Input.ICommand ContactUsCommand
		{
			get { return new MvxCommand(() => {
				ShowViewModel<ContactUsViewModel>();
			}); }
		}
		public System.Windows.Input.ICommand VersionCommand
		{
			get
			{
				return new MvxCommand(() =>
				{
					ShowViewModel<VersionInfoViewModel>();
				});
			}
		}
		void Grade()
		{
		}
	}
}
