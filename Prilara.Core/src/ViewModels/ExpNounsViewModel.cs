/*
 * Shows a list of term explanations fetched from the server, each tagged with a flag colour. The
 * constructor sets the header and starts the load without awaiting it, so ExpNouns stays null
 * until the response is handled. Inside the callback given to AnalysisHttpRequestResults, each
 * key/value pair becomes an ExpNounsInfo with a colour from GetNextColor. The finished list then
 * replaces ExpNouns in one assignment, raising a single change notification.
 */
using Prilara.Core.Helper;
using Cirrious.CrossCore.UI;
using Cynovio.Temai.AppModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Prilara.Core.ViewModels
{
    public class ExpNounsViewModel : ViewModelBase
    {
        public ExpNounsViewModel()
        {
            MakeDefaultHeader("名词解释");
            LoadDataAsync();
        }


        /// <summary>
        /// GetNextColor cycles through these five colours in order.
        /// </summary>
        private List<MvxColor> flagColor = new List<MvxColor> { new MvxColor(0xeb, 0x38, 0x36), new MvxColor(248, 129, 60), new MvxColor(110, 208, 65), new MvxColor(54, 140, 232), new MvxColor(232, 57, 150) };



        private ObservableCollection<ExpNounsInfo> expNouns;

        public ObservableCollection<ExpNounsInfo> ExpNouns
        {
            get { return expNouns; }
            set { expNouns = value; RaisePropertyChanged(() => ExpNouns); }
        }


        public class ExpNounsInfo
        {
            public string Title { get; set; }
            public string Content { get; set; }
            public MvxColor FlagColor { get; set; }

        }


        /// <summary>
        /// Kept across loads, so a second load continues the cycle instead of restarting at the
        /// first colour.
        /// </summary>
        private int colorIndex = 0;

        private async void LoadDataAsync()
        {
            var result = await HttpTools.RequestAsync<ResultBase<List<NameValuePair<string, string>>>>(new AppUrl("/agent/account/wordexplain"));
            AnalysisHttpRequestResults(result, () =>
            {
                var expNouns = new List<ExpNounsInfo>();
                foreach (var item in result.data)
                {
                    ExpNounsInfo info = new ExpNounsInfo();
                    info.Title = item.Key;
                    info.Content = item.Value;
                    info.FlagColor = GetNextColor();
                    expNouns.Add(info);
                }
                ExpNouns = new ObservableCollection<ExpNounsInfo>(expNouns);
            });
        }
        private MvxColor GetNextColor()
        {
            // Wraps before reading, so the index never goes past the list. With five colours,
            // items one to five take colours 0 to 4 and the sixth item takes colour 0 again.
            if (this.colorIndex >= this.flagColor.Count)
            {
                this.colorIndex = 0;
            }
            var color = this.flagColor[colorIndex];
            this.colorIndex++;
            return color;
        }

    }
}
