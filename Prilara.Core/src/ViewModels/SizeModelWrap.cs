/*
 * Wraps a size model so list controls that call ToString show its Size text. It copies Size, Id
 * and Price.
 */
using Cynovio.Temai.AppModel;

namespace Prilara.Core.ViewModels
{
    public class SizeModelWrap : SizeModel
    {
        public SizeModelWrap(SizeModel sizeModel)
        {
            this.Size = sizeModel.Size;
            this.Id = sizeModel.Id;
            this.Price = sizeModel.Price;
        }

        public override string ToString()
        {
            return this.Size;
        }
    }
}
