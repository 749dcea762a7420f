/*
 * Lets a view model take one typed parameter: Init deserializes a JSON string into TInit with the
 * registered MvvmCross JSON converter and passes the result to RealInit.
 */
using Cirrious.CrossCore;

namespace Prilara.Core.ViewModels
{
    /// <summary>
    /// 含复杂参数的视图模型抽象基类
    /// </summary>
    public abstract class ViewModelBaseWithComplexParameters<TInit> : ViewModelBaseWithComplexParameters
    {
        /// <summary>
        /// 初始化入口，从出口参数中构建数据对象
        /// </summary>
        protected abstract void RealInit(TInit parameter);

        /// <summary>
        /// 实现MvxViewModel基类的初始化方法。
        /// </summary>
        public void Init(string parameter)
        {
            var param = Mvx.Resolve<Cirrious.CrossCore.Platform.IMvxJsonConverter>().DeserializeObject<TInit>(parameter);
            RealInit(param);
        }
    }
}
