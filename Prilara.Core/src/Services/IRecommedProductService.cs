/*
 * Declares reading all stored integer product ids and saving one id, returning bool.
 */
namespace Prilara.Core.Services
{
    using System.Collections.Generic;

    public interface IRecommedProductService
    {
        List<int> GetAll();

        bool Save(int productid);
    }
}
