/*
 * Defines the ways a page can be closed and a class attribute that carries a close mode, an
 * optional close path and an animation flag.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;
using Prilara.Core.Services;
using Cynovio.Temai.AppModel;
using Cirrious.CrossCore;
using Prilara.Core.Helper;

namespace Prilara.Core.ViewModels
{
    /// <summary>
    /// 关闭页面模式 
    /// </summary>
    public enum CloseMode
    {
        /// <summary>
        /// 关闭当前页
        /// </summary>
        Current,
        /// <summary>
        /// 不关闭当前页
        /// </summary>
        None,
        /// <summary>
        /// 关闭页面到指定的页面目录 一般是打点返回的指定url地址
        /// </summary>
        Path,

        All,

        /// <summary>
        /// 关闭指定的页面和当前页
        /// </summary>
        OneLevel
    }


    /// <summary>
    /// With Inherited = false the attribute is not found on derived classes, and AllowMultiple lets
    /// one class carry it several times.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
    public sealed class ViewModelAttribute : Attribute
    {
        /// <summary>
        /// Left unset, this is Current, the enum's first value.
        /// </summary>
        CloseMode closeMode;
        public CloseMode CloseMode
        {
            get
            {
                return closeMode;
            }
            set
            {
                closeMode = value;
            }
        }
        /// <summary> 关闭指定的页面 配合 CloseMode.Pathe属性使用</summary>
        public string ClosePath { get; set; }

        /// <summary> 关闭页面是否有动画效果</summary>
        public bool CloseAnimation { get { return closeAnimation; } set { closeAnimation = value; } }

        /// <summary>
        /// Starts true, so closing animates unless a use of the attribute sets CloseAnimation to
        /// false.
        /// </summary>
        bool closeAnimation = true;
    }

}
