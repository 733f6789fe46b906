/*
 * Plays a bundled tutorial video and returns control to the hosting MainTransacterActivity when
 * playback ends. The twoPane flag chooses the tablet or phone raw resource. Playback starts once
 * the view reports Prepared, and the completion callback is registered inside that handler. Any
 * setup error is logged, and the inflated view is returned without a video.
 */
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;

namespace DalleVan
{
    public class TutorialVideoFragment : Android.App.Fragment
    {
        private VideoView _tutorialVideoView;
        /// <summary>
        /// Set only by the two-argument constructor. With the parameterless one, _context stays
        /// null and _twoPane false.
        /// </summary>
        private Context _context;
        private bool _twoPane;

        public TutorialVideoFragment() { }

        public TutorialVideoFragment(Context context, bool twoPane)
        {
            _context = context;
            _twoPane = twoPane;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = inflater.Inflate(Resource.Layout.fragment_tutorialvideo, container, false);


            _tutorialVideoView = rootView.FindViewById<VideoView>(Resource.Id.tutorialVideoView);

            try
            {
                var mediaController = new MediaController(_context);
                mediaController.SetAnchorView(_tutorialVideoView);
                string uriPath = "";
                if (_twoPane)
                {
                    uriPath = String.Format("android.resource://{0}/{1}", _context.PackageName, Resource.Raw.teltador_tutorial_en_tab);
                }
                else
                {
                    uriPath = String.Format("android.resource://{0}/{1}", _context.PackageName, Resource.Raw.teltador_tutorial_en_phone);
                }



                var videoUri = Android.Net.Uri.Parse(uriPath);

                _tutorialVideoView.SetMediaController(mediaController);
                _tutorialVideoView.SetVideoURI(videoUri);
                // Start waits for Prepared. The completion handler casts Activity to
                // MainTransacterActivity, so hosting this fragment in any other activity throws
                // InvalidCastException when the video ends.
                _tutorialVideoView.Prepared += delegate {
                    _tutorialVideoView.Start();

                    _tutorialVideoView.Completion += delegate {

                        //Richiamo activity mainTransacterActivity

                        ((MainTransacterActivity)Activity).OnVideoFinished();

                    };
                };
            }
            catch (Exception e)
            {
                // The exception is caught, so the fragment still shows, only with an empty video
                // view.
                Log.Error("Error", e.Message + "  " + e.StackTrace);
            }

            return rootView;
        }
    }
}
