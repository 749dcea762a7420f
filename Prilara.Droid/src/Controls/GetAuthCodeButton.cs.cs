/*
 * Button whose look follows its enabled state. InitView applies the enabled look at construction,
 * and each write to Enable sets Enabled and then swaps the background and text colour: pink text
 * when enabled, grey when disabled.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Prilara.Droid.Controls
{
	public class GetAuthCodeButton :Button
	{
		public GetAuthCodeButton(Context context):base(context){
			InitView ();
		}

		public GetAuthCodeButton(Context context,IAttributeSet attrs):base(context,attrs){
			InitView ();
		}

		void InitView(){
			UnSelected ();
		}

		/// <summary>
		/// Only writes through this property restyle the button; setting Enabled directly changes
		/// the state without updating the look.
		/// </summary>
		public bool Enable{
			get{
				return this.Enabled;
			}
			set{
				this.Enabled = value;
				OnEnableChanged ();
			}
		}

		void OnEnableChanged(){
			if (this.Enabled) {
				UnSelected ();
			} else {
				Selected ();
			}
		}

		void UnSelected(){
			this.SetBackgroundResource (Resource.Drawable.sumit_btn_seleceted);
			this.SetTextColor (Color.ParseColor ("#F22067"));
		}

		void Selected(){
			this.SetBackgroundResource (Resource.Drawable.auth_code_btn_unseleceted);
			this.SetTextColor (Color.ParseColor ("#999999"));
		}
	}
}
