/*
 * Declares a store of InputHistory records with insert, top-ten read, count and clear-all.
 */
namespace Prilara.Core.Services
{
    using System.Collections.Generic;

    public interface IInputHistoryService
    {
        int Insert(InputHistory data);

        List<InputHistory> GetTopTen();

        int Count { get; }

        void ClearAll();
    }
}
