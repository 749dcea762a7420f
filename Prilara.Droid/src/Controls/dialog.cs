/*
 * A vertical LinearLayout of full-width buttons shown inside an MDialog. Button captions come from
 * a comma-separated string, given either to the code constructor along with a list of ICommand or
 * by a layout attribute. InitView builds the buttons, and initDialog puts this layout into the
 * dialog as its content, so Show and Close only open and dismiss that dialog. Every button closes
 * the dialog when clicked; all but the first also try to run the command at their index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Prilara.Droid.Helper;
using System.Windows.Input;

namespace Prilara.Droid.Controls
{
    /// <summary>
    /// 对话对
    /// </summary>
    public class dialog : LinearLayout
    {
        List<ICommand> commands;
        MDialog _Dialog;

        string Names;

        /// <summary>
        /// 自定义
        /// </summary>
        /// <param name="context"></param>
        public dialog(Context context, List<ICommand> cmds, string names)
            : base(context)
        {
            // The fields are set before InitView, which reads Names and commands.
            commands = cmds;
            Names = names;
            InitView();
            initDialog();
        }


        public dialog(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            // Inflating from a layout supplies no commands, so the buttons built here only close
            // the dialog.
            initDefaultAttrs(context);
            initCustomAttrs(context, attrs);
            InitView();
            initDialog();
        }

        private void InitView()
        {
            // With no names, no buttons are built, but the dialog is still created.
            if (string.IsNullOrEmpty(Names))
            {
                return;
            }
            Orientation = Orientation.Vertical;
            this.SetBackgroundColor(Color.Rgb(221, 221, 221));
            this.RemoveAllViews();
            //判断文字
            string[] ArrayNames = Names.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            // Empty entries are dropped before counting, so "A,,B" gives 2 names. When commands are
            // given, that count must equal the number of commands.
            if (commands != null && ArrayNames.Length != commands.Count)
            {
                throw new Exception("命令数与与button数量不相等");
            }
            //按钮执行        
            for (int i = ArrayNames.Length - 1; i >= 0; i--)
            {
                // Names are walked from last to first, so the last name is added at the top and
                // the first at the bottom. For example, "A,B,C" gives C, B, A from top to bottom,
                // and A, at index 0, only closes the dialog.
                if (i == 0)
                {
                    // Margins are (left, top, right, bottom) in pixels: the first name's button
                    // gets a 5 px top gap and the others a 1 px bottom gap, so the grey background
                    // shows between buttons.
                    MyButton b3 = getButton(ArrayNames[i], i, 0, 5, 0, 0);
                    b3.ButtonClick += (sender, args) =>
                    {
                        Close();
                    };
                    this.AddView(b3);
                    continue;
                }
                MyButton b4 = getButton(ArrayNames[i], i, 0, 0, 0, 1);
                b4.ButtonClick += (sender, args) =>
                {
                    // args.Index is the button's position in the names array, so button i runs
                    // commands[i]. When commands is null, ExecuteCommand receives null and does
                    // nothing. The dialog closes after the command.
                    ExecuteCommand(commands != null ? commands[args.Index] : null);
                    Close();
                };
                this.AddView(b4);
            }

        }


        /// <summary>
        /// 获取点击的是哪个textView
        /// </summary>
        private int getIndex(object sender)
        {
            Button tv = sender as Button;
            for (int i = 0; i < this.ChildCount; i++)
            {
                Button childAt = this.GetChildAt(i) as Button;
                if (childAt == tv)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Skips null commands and commands whose CanExecute(null) returns false; it is virtual so
        /// a subclass can change how commands run.
        /// </summary>
        protected virtual void ExecuteCommand(ICommand command)
        {
            if (command == null)
            {
                return;
            }
            if (!command.CanExecute(null))
            {
                return;
            }
            command.Execute(null);
        }
        private void initDefaultAttrs(Context context)
        {
        }

        private void initCustomAttrs(Context context, IAttributeSet attr)
        {
            var a = context.ObtainStyledAttributes(attr, Resource.Styleable.Dialog_Attrs);
            int count = a.IndexCount;
            for (int i = 0; i < count; i++)
            {
                initCustomAttr(a.GetIndex(i), a);
            }
            a.Recycle();
        }

        private void initCustomAttr(int attr, TypedArray typedArray)
        {
            // Only the styleable attribute at index 0 is read, and it is used as the button names.
            if (attr == 0)
            {
                Names = typedArray.GetString(attr);
            }
        }


        private void initDialog()
        {
            _Dialog = new MDialog(Context, false);
            _Dialog.SetContentView(this);
        }


        /// <summary>
        ///显示 
        /// </summary>
        public void Show()
        {
            _Dialog.Show();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void Close()
        {
            _Dialog.Dismiss();
        }

        private MyButton getButton(string title, int index, int left, int top, int right, int bottom)
        {
            MyButton b3 = new MyButton(this.Context, index);
            // Height is Helper.dp2px(45) and width fills the dialog; the background resource set
            // last replaces the white colour set earlier.
            LinearLayout.LayoutParams layout = new LinearLayout.LayoutParams(LayoutParams.FillParent, Helper.Helper.dp2px(45));
            layout.BottomMargin = bottom;
            layout.TopMargin = top;
            layout.LeftMargin = left;
            layout.RightMargin = right;
            b3.SetTextSize(ComplexUnitType.Sp, 18);
            b3.Text = title;
            b3.SetBackgroundColor(Color.White);
            b3.SetTextColor(Color.ParseColor("#666666"));
            b3.LayoutParameters = layout;
            b3.SetBackgroundResource(Resource.Drawable.selector_dialog_button);
            return b3;
        }

        private class MyButton : Button
        {
            public event EventHandler<ButtonEventArgs> ButtonClick;

            private int Index = -1;

            /// <summary>
            /// Each button carries its index and raises ButtonClick with it, so the handler knows
            /// which command to run without searching the child views.
            /// </summary>
            public MyButton(Context context, int index)
                : base(context)
            {
                Index = index;
                Click += MyButton_Click;
            }

            private void MyButton_Click(object sender, EventArgs e)
            {
                ButtonEventArgs args = new ButtonEventArgs() { Index = Index };
                if (ButtonClick != null)
                {
                    ButtonClick(this, args);
                }
            }
        }

        private class ButtonEventArgs : EventArgs
        {
            public int Index
            {
                get;
                set;
            }
        }
    }
}
