/*
 * Declares start and stop controls, an integer interval setter and a task callback setter.
 */
namespace Prilara.Core.Services
{
    using System;

    public interface IPrilaraBgService
    {
        void StopService();
        void StartService();
        void SetInterval(Int32 interval);
        void SetTask(Action callback);
    }
}
