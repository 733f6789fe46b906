/*
 * Callbacks the recognition workflow uses to drive the UI: progress bar, modal content view, app
 * skin, stopping and mode switching, menu visibility, upgrade alert and saving marker content. It
 * extends the connection query, so implementers also report internet availability.
 */
using System.Threading.Tasks;
using GartaTo.Models;

namespace GartaTo.Commons.Logic
{
    public interface IRecognitionWorkflowListener : IConnectionListener
    {
		void HideProgressBar();
        void ShowProgressBar(string title, string message);
		Task ShowModalView (Content contentToShow, ContentGroup docGroup, string markerId, int patternCode);
		void HideModalView ();
		Task ChangeAppSkin (AppSkin skin);
		Task RestoreDefaultAppSkin ();
        void StopRecognition(bool success);
        bool IsModalViewVisible();
        void ShowUpgradeAlertDialog(string title, string message, string positiveButtonText, string negativeButtonText, string upgradeUrl);
        void ChangeRecognitionMode (bool online);
        void SetRecognitionMenuItemVisible (bool visible);
        void SaveMarkerContent (Content content);
        bool VideosPlaying ();
    }
}
