/*
 * Hosts one content view and one background colour in the detail pane. AddView and
 * ChangeBackgroundColor can be called before or after the fragment's view exists. Their values are
 * stored, applied at once if the containers are already there, and applied again in OnCreateView
 * when the view is rebuilt.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Object = Java.Lang.Object;
using Android.Media;
using Android.Locations;
using static GartaTo.Commons.Logic.DataProvider;
using GartaTo.Models;
using Android.Graphics;
using Java.Lang;
using Android.Net;
using Android.Webkit;
using Com.Teltador.AR.Geo;
using Android.Graphics.Drawables;
using DalleVan.ModalViewLayouts;
using Android.Graphics.Drawables.Shapes;
using static Android.Views.ViewGroup;
using DalleVan.Controllers;
using DalleVan.UI;

namespace DalleVan.MasterDetailView
{
    public class ItemDetailFragment : Fragment
    {
        public static string ARG_ITEM_ID = "item_id";
        
        /// <summary>
        /// The last view passed to AddView. It is kept so that OnCreateView can put it back into a
        /// newly inflated container.
        /// </summary>
        private View _currentView;

        private ViewGroup _viewContainer;
        private ViewGroup _viewColorContainer;

        Android.Graphics.Color _colorToChange;

        public ItemDetailFragment()
        {
        }
        
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Only checks that the item-id argument is present. No value is read from it.
            if (Arguments != null)
            {
                if (Arguments.ContainsKey(ARG_ITEM_ID))
                {
                }
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = inflater.Inflate(Resource.Layout.contents_list_detail, container, false);


            _viewContainer = rootView.FindViewById<ViewGroup>(Resource.Id.currentContainerView);
            _viewColorContainer = rootView.FindViewById<ViewGroup>(Resource.Id.currentContainerViewColor);
            // A view that already has a parent, such as the old container from an earlier view
            // creation, is not added again, because Android throws when a child is given a second
            // parent.
            if (_currentView != null && _currentView.Parent == null)
                _viewContainer.AddView(_currentView);
            if (_colorToChange != null)
                _viewColorContainer.SetBackgroundColor(_colorToChange);

                return rootView;
        }

        /// <summary>
        /// Each call appends to the container. Views added earlier stay there, but only the last
        /// one is kept for a rebuilt view.
        /// </summary>
        public void AddView(View viewToAdd)
        {
            _currentView = viewToAdd; 
            if (_viewContainer != null)
                _viewContainer.AddView(_currentView);
        }

        /// <summary>
        /// The colour is stored so that OnCreateView can reapply it after the fragment's view is
        /// recreated.
        /// </summary>
        public void ChangeBackgroundColor(Android.Graphics.Color color)
        {
            _colorToChange = color;
            if(_viewColorContainer != null)
                _viewColorContainer.SetBackgroundColor(color);
        }
    }
}
