/*
 * Shows a grid of image tiles from a bindable string collection and grows to its full content
 * height. Setting Images moves the CollectionChanged subscription to the new collection and builds
 * a new inner ImageAdapter, and each later change to the collection makes the adapter redraw. An
 * entry with an empty string draws the AddPicture drawable. A tap on the last tile runs
 * ChoosePicture, and a long press on any other tile runs LongPress with that tile's string. Both
 * tap handlers are attached only when a non-null ChoosePicture is assigned.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Prilara.Droid.Helper;

namespace Prilara.Droid.Controls
{
    public class AddPicture : GridView
    {
        public AddPicture(Context context) : base(context)
        {
            InitView();
        }

        public AddPicture(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            InitView();
        }

        private void InitView()
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Inject this on every GridView so it auto-expands with children.
            int customHeightMeasureSpec = View.MeasureSpec.MakeMeasureSpec(int.MaxValue >> 2, MeasureSpecMode.AtMost);

            base.OnMeasure(widthMeasureSpec, customHeightMeasureSpec);
        }
        
        private INotifyCollectionChanged _rootCollection;
        private ImageAdapter mAdapter;
        private ObservableCollection<string> _images;
        public ObservableCollection<string> Images
        {
            get
            {
                return _images;
            }
            set
            {
                // Each assignment rebuilds the adapter and moves the CollectionChanged
                // subscription to the new collection.
                _images = value;
                // Clearing the flag forces EnsureAdapterOverloaded to run again; without it a
                // second assignment would keep the old adapter and the old subscription.
                _adapterOverloaded = false;
                EnsureAdapterOverloaded();
            }
        }

        /// <summary>
        /// True once the adapter for the current Images has been built; the Images setter resets
        /// it.
        /// </summary>
        private bool _adapterOverloaded;
        // helper to ensure sub adapter created
        private void EnsureAdapterOverloaded()
        {
            if(_adapterOverloaded)
                return;

            _adapterOverloaded = true;

            // The subscription moves before the adapter is built, so changes to the new collection
            // reach the adapter as soon as it exists.
            OnImagesChanged();
            mAdapter = new ImageAdapter(Context, Images);
            this.Adapter = mAdapter;

        }

        private void OnImagesChanged()
        {
            if (_rootCollection != null)
            {
                _rootCollection.CollectionChanged -= OnCollectionChanged;
            }
            _rootCollection = _images;
            if (_rootCollection != null)
            {
                _rootCollection.CollectionChanged += OnCollectionChanged;
            }
        }

        /// <summary>
        /// Every kind of change, whether add, remove, replace or reset, causes a full data-set
        /// refresh; no single-item update is done.
        /// </summary>
        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (mAdapter!=null)
            {
                mAdapter.NotifyDataSetChanged();
            }
        }
        
        private ICommand _choosePicture;
        private ICommand _longPress;
        private bool _hideThis;

        public ICommand ChoosePicture
        {
            get { return _choosePicture; }
            set
            {
                _choosePicture = value;
                if(_choosePicture!=null)
                {
                    // Each non-null assignment attaches both item handlers; assigning null leaves
                    // the handlers as they are.
                    ExecuteChoosePictureCommand();
                }
            }
        }

        public ICommand LongPress
        {
            get { return _longPress; }
            set { _longPress = value; }
        }

        /// <summary>
        /// True makes the grid visible; false sets it to Gone, so it keeps no space in the layout.
        /// </summary>
        public bool HideThis
        {
            get { return _hideThis; }
            set
            {
                _hideThis = value;
                OnHideThisChanged();
            }
        }

        private void OnHideThisChanged()
        {
            if (_hideThis)
            {
                this.Visibility = ViewStates.Visible;
            }
            else
            {
                this.Visibility = ViewStates.Gone;
            }
        }

        private void ExecuteChoosePictureCommand()
        {
            base.ItemClick += AddPicture_ItemClick;

            base.ItemLongClick += AddPicture_ItemLongClick;

        }

        void AddPicture_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            // The last position belongs to ChoosePicture, so it never fires LongPress; the string
            // at the pressed position is the command parameter.
            if (e.Position != Images.Count - 1)
            {
                if(_longPress==null)
                    return;
                if (!_longPress.CanExecute(Images[e.Position]))
                    return;
                _longPress.Execute(Images[e.Position]);

            }
        }

        void AddPicture_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Only the last tile responds to taps, and ChoosePicture gets null as its parameter.
            // Example: with three entries, position 2 runs the command, while positions 0 and 1 do
            // nothing.
            if (e.Position == Images.Count - 1)
            {
                if (_choosePicture == null)
                    return;
                if (!_choosePicture.CanExecute(null))
                    return;
                _choosePicture.Execute(null);

            }
        }

        /// <summary>
        /// Holds the same collection instance it is given, so it reads the live contents; Count is
        /// 0 for a null collection.
        /// </summary>
        private class ImageAdapter : BaseAdapter
        {
            private ObservableCollection<string> Images;
            private Context Context;

            public ImageAdapter(Context context
                , ObservableCollection<string> images)
            {
                this.Images = images;
                this.Context = context;
            }

            public override int Count
            {
                get
                {
                    if (Images != null)
                        return Images.Count;
                    else
                    {
                        return 0;
                    }
                }
            }

            /// <summary>
            /// The string is returned through the implicit conversion from string to
            /// Java.Lang.Object.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                if (Images == null)
                    return null;
                return Images[position];
            }

            public override long GetItemId(int position)
            {
                // Every item reports id 0, so ids cannot tell items apart.
                return 0;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // A new view is inflated on every call and convertView is not reused, so each tile
                // starts from the layout's defaults.
                convertView = LayoutInflater.From(Context)
                    .Inflate(Resource.Layout.square_picture, null);

                var img = convertView.FindViewById<XImageView>(Resource.Id.Addpicture_image);
                // A non-empty string is loaded as the tile's ImageUrl; an empty or null string
                // shows the AddPicture drawable instead.
                if (img != null
                    && !String.IsNullOrEmpty(Images[position]))
                {

                    img.ImageUrl = Images[position];
                }
                else if (String.IsNullOrEmpty(Images[position]))
                {
                    img.SetImageResource(Resource.Drawable.AddPicture);
                }
                // Both views are made non-clickable so touches go to the grid and reach its
                // ItemClick and ItemLongClick handlers.
                img.Clickable = false;
                convertView.Clickable = false;

                return convertView;
            }

        }
    }
}
