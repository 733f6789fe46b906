/*
 * Lets logic code ask the UI for a cancel-or-retry prompt, passing the retry action as a callback.
 */
using System;

namespace GartaTo.Commons.Logic
{
	public interface ICancelRetryListener
    {
		void ShowCancelRetryMessage (string messageText, string cancelText, string retryText, Action retryCallback);
    }
}
