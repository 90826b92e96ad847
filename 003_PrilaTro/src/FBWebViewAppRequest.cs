using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Facebook;

namespace PrilaTro
{
	// Needed to display FB AppRequest dialogs

	[Activity(Label = "FBWebViewAppRequest")]
	public class FBWebViewAppRequest : Activity
	{
		private FacebookClient fb;
		
		private string url;
		private string aToken;
		private string dataOut;
		private string listUnits;
		
		private string msg;
		
		/// <summary>
		/// Reads the AccessToken, Data, To and Msg extras, builds the dialog URL and shows it in a
		/// full-window web view.
		/// </summary>
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			
			fb = new FacebookClient();
			
			// App token
			aToken = Intent.GetStringExtra("AccessToken");
			
			// Request data
			dataOut = Intent.GetStringExtra("Data");
			
			// FB 'to' string. If empty, facebook will open a friendslist
			listUnits = Intent.GetStringExtra("To");
			
			msg = Intent.GetStringExtra("Msg");
			
			// The AccessToken extra is what fills the app_id parameter.
			url = GetFacebookUrl(aToken, dataOut, listUnits, msg);

			// Create webpage to show
			WebView wb = new WebView(this);
			wb.Settings.JavaScriptEnabled = true;
			wb.Settings.SetSupportZoom(true);
			wb.Settings.BuiltInZoomControls = true;
			wb.Settings.LoadWithOverviewMode = true;
			wb.ScrollBarStyle = ScrollbarStyles.OutsideInset;
			wb.ScrollbarFadingEnabled = true;
			wb.VerticalScrollBarEnabled = true;
			wb.HorizontalScrollBarEnabled = true;
			
			FBWebClient fbWC = new FBWebClient(this);
						
			wb.SetWebViewClient(fbWC);
			wb.SetWebChromeClient(new FBWebChromeClient(this));
			
			AddContentView(wb, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent));
			wb.LoadUrl(url);
		}

		private string GetFacebookUrl(string appId, string data, string listUnits, string msg)
		{
			string redirectUrl = "https://www.facebook.com/connect/login_success.html";

			// Only an empty To omits the to parameter. A null To takes the else branch and appends
			// an empty "&to=".
			if (listUnits == "")
			{
				// Create list of friends, if all=false, the user cannot select all friends
				return "https://www.facebook.com/dialog/apprequests?" +
					"app_id=" + appId +
					"&message=" + msg +
					"&redirect_uri=" + redirectUrl +
					"&data=" + data;
			}			
			else
			{
				// Just send request to the chosen receiver (units[0])
				return "https://www.facebook.com/dialog/apprequests?" +
					"app_id=" + appId +
					"&message=" + msg +
					"&redirect_uri=" + redirectUrl +
					"&data=" + data +
					"&to=" + listUnits;
			}			
		}
		
		#region FBWebClient
		
        /// <summary>
        /// A finished load of the redirect URL ends the activity with Result.Ok and an
        /// empty intent. The caller cannot tell a send from a cancel.
        /// </summary>
        private class FBWebClient : WebViewClient
        {
            private FBWebViewAppRequest parentActivity;

            public FBWebClient(FBWebViewAppRequest parentActivity)
            {
                this.parentActivity = parentActivity;
            }

            // Invoked when user login or cancel dialog peform JS redirect
            public override void OnPageFinished(WebView view, String url)
            {
                base.OnPageFinished(view, url);

                if (url == null || !url.StartsWith("https://www.facebook.com/connect/login_success.html"))
                    return;

                Intent data = new Intent();
                
                parentActivity.SetResult(Result.Ok, data);
                
                parentActivity.Finish();
            }
        }
		
		#endregion


	}
}
