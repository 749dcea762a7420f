/*
 * Declares a box that can be shown and closed, with settable title, button text, index-hiding
 * flag, untyped enumerable content and a button click action.
 */
namespace Prilara.Core.Services
{
    using System;
    using System.Collections.Generic;
    using Prilara.Core.Components;

    public interface IMessageBox
    {
        void Show();

        void Close();

        string Title { get; set; }

        string ButtonText { get; set; }

        bool HideIndex { get; set; }

        System.Collections.IEnumerable Content { get; set; }

        Action ButtonClick { get; set; }
    }
}
