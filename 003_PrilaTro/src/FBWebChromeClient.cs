/*
 * Shows a WebView's load progress in the parent activity's title and progress bar, and swaps the
 * title for the page URL once loading completes.
 */
using System;
using Android.App;
using Android.Webkit;

namespace PrilaTro
{
    public class FBWebChromeClient : WebChromeClient
    {
        private Activity mParentActivity;

        public FBWebChromeClient(Activity parentActivity)
        {
            mParentActivity = parentActivity;
        }

        public override void OnProgressChanged(WebView view, int newProgress)
		{
            mParentActivity.Title = String.Format("Loading {0}%", newProgress);
            // Activity progress runs 0–10000, so 45% becomes 4500.
            mParentActivity.SetProgress(newProgress * 100);

            if (newProgress == 100)
			{
                mParentActivity.Title = view.Url;
			}
		}
    }
}
