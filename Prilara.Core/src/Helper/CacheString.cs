/*
 * Wraps one string cached under a key and tracks whether it changed since it was last assigned, so
 * saving can be skipped. Get loads the value from the injected cache service, keyed by a string or
 * by the view model's type name. Assigning NewString updates the value and the change flag, and
 * Save writes it through CacheService.SaveOrUpdateCache only while the flag is set.
 */
using Prilara.Core.Services;
using Cirrious.MvvmCross.ViewModels;

namespace Prilara.Core.Helper
{
    public class CacheString
    {
        #region member
        string OldString;
        public bool IsChanged = true;
        private readonly ICacheService cacheService;
        #endregion member
        #region construct

        public CacheString(ICacheService cs)
        {
            cacheService = cs;
        }

        public CacheString()
        {
            OldString = "";
        }
        #endregion construct

        #region public method

        public string NewString
        {
            get { return OldString; }
            set
            {
                // Assigning the current value clears IsChanged, so a repeat Save is skipped; blank
                // or whitespace values are ignored and leave both the value and the flag as they
                // were.
                if (OldString == value) { IsChanged = false; return; };
                if (string.IsNullOrWhiteSpace(value))
                {
                    return;
                }
                OldString = value;
                IsChanged = true;
            }
        }
        public override string ToString()
        {
            return OldString;
        }

        public void Save(MvxViewModel vm)
        {
            if (!IsChanged) return;
            CacheService.SaveOrUpdateCache(vm.GetType().Name, ToString());
        }
        public void Save(string key)
        {
            if (!IsChanged) return;
            CacheService.SaveOrUpdateCache(key, ToString());
        }

        /// <summary>
        /// Loading replaces the value without touching IsChanged.
        /// </summary>
        public void Get(MvxViewModel vm)
        {
            OldString = cacheService.Get(vm.GetType().Name);
        }

        public void Get(string key)
        {
            OldString = cacheService.Get(key);
        }
        #endregion public method

    }
}
