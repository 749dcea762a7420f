/*
 * Receives a list of image URLs and a starting index through a complex navigation parameter, and
 * exposes both as bindable properties for a photo viewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prilara.Core.ViewModels;

namespace Prilara.Core.ViewModels
{
    public class PhotoViewerViewModel : ViewModelBaseWithComplexParameters<PhotoViewerViewModel.ImgDataClass>
    {
        public class ImgDataClass
        {
            public List<string> Images { get; set; }
            public int DefaultIndex { get; set; }
        }
        private int _defSelectedIndex;

        public int DefSelectedIndex
        {
            get { return _defSelectedIndex; }
            set
            {
                _defSelectedIndex = value;
                RaisePropertyChanged(() => DefSelectedIndex);
            }
        }
       
        private List<string> _ImageUrls;
        public List<string> ImageUrls
        {
            get { return _ImageUrls; }
            set
            {
                _ImageUrls = value;
                RaisePropertyChanged(() => ImageUrls);
            }
        }

        protected override void RealInit(ImgDataClass parameter)
        {
            // When Images is null the method returns early, and both properties keep their
            // defaults: a null list and index 0.
            if (parameter.Images==null || parameter.Images.Count < 0) { return; }
            // DefaultIndex is copied as is, without being checked against the list length.
            DefSelectedIndex = parameter.DefaultIndex;
            ImageUrls = parameter.Images;
        }
    }
}
