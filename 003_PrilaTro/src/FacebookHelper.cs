/*
 * Facebook integration for an Android build, reached through one lazily created shared instance.
 * Login opens a web-view auth activity, and HandleOnActivityResult then builds the FacebookClient
 * from the returned token. Until then mFBClient is null, so the Graph calls here depend on login
 * having completed. App requests carry game data serialised as '&'-separated fields. Fetched
 * requests are decoded and stored by request ID in mAppRequests, and can be filtered by type,
 * processed or deleted. Graph calls run as tasks whose continuations check IsFaulted before
 * reading results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Facebook;
using System.Dynamic;
using PrilaTro.Platform;
using Microsoft.Xna.Framework;
using Android.Content;
using Android.Telephony;
using Android.Net;
using Android.Graphics;

namespace PrilaTro
{
    public class FacebookHelper
    {
		static FacebookHelper mSingleton;
		private string mFacebookAppID = "YOUR_FACEBOOK_APP_ID";

		/// <summary>
		/// Pending app requests keyed by Facebook request ID.
		/// </summary>
		private Dictionary<string,FacebookAppRequest> mAppRequests = new Dictionary<string, FacebookAppRequest>();
		public List<FacebookFriend> mMyAppFriends = new List<FacebookFriend>();
		/// <summary>
		/// Null until a successful login result creates it.
		/// </summary>
		FacebookClient mFBClient;
		bool mLogin = false;
		
		private FacebookHelper(){}

		
		
		/// <summary>
		/// Joins eight fields with '&amp;' in the order type, Facebook UID, game user UID, unit
		/// type, unit scale, then colour X, Y and Z. DeserializeAppRequest reads them back by those
		/// positions. Any other request type serialises to an empty string.
		/// </summary>
		private static string SerializeAppRequest(AppRequestData inRequestData)
		{
			if(inRequestData.RequestType == (int)RequestType.ARMY_REQUEST || inRequestData.RequestType == (int)RequestType.INVITE_TO_PLAY)
			{
				AppArmyRequestData myRequest = (AppArmyRequestData)inRequestData;
				string data = myRequest.RequestType + "&";
				data += myRequest.FacebookUID + "&"; 
				data += myRequest.GameUserUID + "&";
				data += myRequest.Unit_Type + "&";
				data += myRequest.Unit_Scale + "&";
				data += myRequest.Unit_Color.X + "&";
				data += myRequest.Unit_Color.Y + "&";
				data += myRequest.Unit_Color.Z;
				return data;
			}
			
			return "";
		}
		
		/// <summary>
		/// Rebuilds request data from the '&amp;' string. A parse error, including missing fields
		/// or empty data, yields a plain AppRequestData. A parsed type other than army or invite
		/// leaves the result null.
		/// </summary>
		private static AppRequestData DeserializeAppRequest(FacebookAppRequest inAppRequest)
		{
			AppRequestData requestData = null;

			string data = inAppRequest.Data;

			string[] splitData = data.Split('&');

			

			if(splitData.Length == 0)
			{

				requestData = new AppRequestData();
				return requestData;
			}
            try
            {
                // Field 0 is the request type and decides how the remaining fields are read.
                int myType = int.Parse(splitData[0]);
                if (myType == (int)RequestType.ARMY_REQUEST || myType == (int)RequestType.INVITE_TO_PLAY)
                {
                    AppArmyRequestData request = new AppArmyRequestData();
                    // Keeps the raw string alongside the parsed fields.
                    request.OriginalString = data;
                    request.RequestType = myType;
                    request.FacebookUID = splitData[1];
                    request.GameUserUID = splitData[2];

                    request.Unit_Type = int.Parse(splitData[3]);
                    request.Unit_Scale = float.Parse(splitData[4]);
                    request.Unit_Color.X = float.Parse(splitData[5]);
                    request.Unit_Color.Y = float.Parse(splitData[6]);
                    request.Unit_Color.Z = float.Parse(splitData[7]);

                    requestData = request;
                }
            }
            catch (Exception)
            {

                requestData = new AppRequestData();
                return requestData;

            }


			
			
			return requestData;
		}
		
		/// <summary>
		/// Created on first access through the private constructor, then reused.
		/// </summary>
		public static FacebookHelper Singleton 
		{
			get 
			{
				if (mSingleton == null)
				{
					mSingleton = new FacebookHelper();
				}
				return mSingleton;
			}
		}

		public void HandleLoginFacebook()
		{
			
			// Comma-separated permission list passed to the auth activity.
			string permissions = "user_about_me,read_stream,publish_stream";
			
			Android.Content.Intent intent = new Android.Content.Intent(Microsoft.Xna.Framework.Game.Activity, typeof(FBWebViewAuthActivity));
			
			intent.PutExtra("AppId", mFacebookAppID);
			intent.PutExtra("ExtendedPermissions", permissions);
			
			// Request code 0; the result comes back through HandleOnActivityResult.
			Microsoft.Xna.Framework.Game.Activity.StartActivityForResult(intent, 0 );


			// Set as soon as the activity is launched, before any result arrives.
			mLogin = true;
		}
		
		
		/// <summary>
		/// Returns the locally built friend object straight away. The FQL query for friends runs in
		/// the background, and its results are only written to the console.
		/// </summary>
		public FacebookFriend PopulateAllFriends()
		{
			FacebookFriend myFriend = new FacebookFriend();
			myFriend.Name = "Sam";
			myFriend.FacebookID = "dsa";
			string query = string.Format("SELECT uid, name, is_app_user FROM user WHERE uid IN (SELECT uid2 FROM friend WHERE uid1={0})", "me()");

			// The continuation runs when the task finishes, after this method has already
			// returned.
			mFBClient.GetTaskAsync("fql", new { q = query}).ContinueWith(
	         t => 
			{
				if (!t.IsFaulted)
				{
					
					var result = (IDictionary<string, object>)t.Result;
					var data = (IList<object>)result["data"];
					int count = data.Count;
					
					string output = string.Format("You have {0} friends", count);

				
					Console.WriteLine(output);

					foreach (IDictionary<string, object> player in data)
					{
						Console.WriteLine(player);
					}

				}
					
				
			});
			
			return myFriend;
		}
		

		/// <summary>
		/// Posts an invite-type request to the logged-in user. Once that succeeds, it posts an
		/// army-type request built the same way.
		/// </summary>
		public void SendRequestToSelf()
		{
			AppArmyRequestData myRequest = new AppArmyRequestData();
			
			myRequest.RequestType = (int)RequestType.INVITE_TO_PLAY;
			myRequest.FacebookUID = "1000000001";
			myRequest.GameUserUID = "G:12345678901234567890123";
			
			myRequest.Unit_Color.X = 123.059f;
			myRequest.Unit_Color.Y = 3.059f;
			myRequest.Unit_Color.Z = 12.059f;
			
			myRequest.Unit_Type = 1;
			myRequest.Unit_Scale = 10;
			
			string serializeData = SerializeAppRequest(myRequest);
			
			mFBClient.PostTaskAsync("me/apprequests", new
			                        { message = "WEeee321312eeeE", data = serializeData }
			                        ).ContinueWith(
			t => 
			{
				
				if (!t.IsFaulted)
				{
					var result = (IDictionary<string, object>)t.Result;

					AppArmyRequestData myRequest1 = new AppArmyRequestData();
					
					myRequest1.RequestType = (int)RequestType.ARMY_REQUEST;
					myRequest1.FacebookUID = "1000000001";
					myRequest1.GameUserUID = "G:12345678901234567890123";
					
					myRequest1.Unit_Color.X = 123.059f;
					myRequest1.Unit_Color.Y = 3.059f;
					myRequest1.Unit_Color.Z = 12.059f;
					
					myRequest1.Unit_Type = 1;
					myRequest1.Unit_Scale = 10;

					string serializeData1 = SerializeAppRequest(myRequest1);

					mFBClient.PostTaskAsync("me/apprequests", new
					{ message = "WEeeeeeeE", data = serializeData1 } ).ContinueWith(
						x => 
					{
						
						if (!x.IsFaulted)
						{
							var result1 = (IDictionary<string, object>)x.Result;
						}
					});
				}
			});
		}
		
		/// <summary>
		/// Fetches the user's app requests and queues those whose application ID matches
		/// mFacebookAppID.
		/// </summary>
		public void PopulateAllRequests()
		{
			
			mFBClient.GetTaskAsync("me/apprequests").ContinueWith(
				t => 
			{
				if (!t.IsFaulted)
				{
					var result = (IDictionary<string, object>)t.Result;
					var data = (IList<object>)result["data"];

					foreach (IDictionary<string, object> appRequest in data)
					{
						Console.WriteLine(appRequest);
					}

					int count = data.Count;
					
					string output = string.Format("You have {0} AppRequest", count);
				
					foreach (IDictionary<string, object> appRequest in data)
					{
						IDictionary<string, object> myApp = (IDictionary<string, object>)appRequest["application"];
						string appID = (string)myApp["id"];

						// Requests from other apps are ignored. The null-coalescing makes a null
						// ID compare as empty.
						if(appID == (mFacebookAppID ?? ""))
						{

							FacebookFriend myFriend = new FacebookFriend();
							
							
						

							
							myFriend = new FacebookFriend();
							
							IDictionary<string, object> myPerson;
							
							// A request without a sender falls back to its recipient as the person
							// recorded.
							if(!appRequest.ContainsKey("from"))
							{
								myPerson = (IDictionary<string, object>)appRequest["to"];
							}
							else
							{
								myPerson = (IDictionary<string, object>)appRequest["from"];
							}
							
							
							myFriend.FacebookID = (string)myPerson["id"];
							myFriend.Name = (string)myPerson["name"];
							FacebookAppRequest myAppRequest = new FacebookAppRequest();
							myAppRequest.Sender = myFriend;
							myAppRequest.RequestID = (string)appRequest["id"];

							// Missing data becomes an empty string, which later decodes to a plain
							// AppRequestData.
							if(!appRequest.ContainsKey("data"))
							{
								myAppRequest.Data = "";
							}
							else
							{
								myAppRequest.Data = (string)appRequest["data"];
							}

							
							AddToRequestQueue(myAppRequest);
							
							

						}

						



					}
				}
			});
		}
		
		
		public List<FacebookAppRequest> GetAppRequest(RequestType inRType)
		{
			List<FacebookAppRequest> requests = new List<FacebookAppRequest>();
			
			foreach(string key in mAppRequests.Keys)
			{
				if(mAppRequests[key].RequestType == inRType)
				{
					requests.Add(mAppRequests[key]);
				}
			}
			
			return requests;
		}
		
		/// <summary>
		/// Decodes the request and takes its type from the decoded data. If decoding returned null,
		/// the request keeps its existing type.
		/// </summary>
		private void AddToRequestQueue(FacebookAppRequest inAppRequest)
		{
			AppRequestData requestData = DeserializeAppRequest(inAppRequest);

			inAppRequest.RealData = requestData;
			if(requestData != null)
			{
				inAppRequest.RequestType = (RequestType)requestData.RequestType;
			}


			//disable same type of request from same player
			foreach(FacebookAppRequest appRequest in mAppRequests.Values)
			{
				// A second request of the same type from the same sender is deleted on the server
				// and not stored.
				if(appRequest.Sender.FacebookID == inAppRequest.Sender.FacebookID && appRequest.RequestType == inAppRequest.RequestType)
				{
					RemoveRequest(inAppRequest);
					return;
				}
			}
		
			
			// A request ID that is already queued is overwritten in place instead of duplicated.
			if(mAppRequests.ContainsKey(inAppRequest.RequestID))
			{
				mAppRequests[inAppRequest.RequestID] = inAppRequest;
			}
			else
			{
				mAppRequests.Add(inAppRequest.RequestID,inAppRequest);
			}
		}
		
		private void RemoveFromRequestQueue(FacebookAppRequest inAppRequest)
		{
			mAppRequests.Remove(inAppRequest.RequestID);
		}

		/// <summary>
		/// Deletes the request on the server, then drops it from the local queue.
		/// </summary>
		public void ProcessRequest(FacebookAppRequest inAppRequest)
		{
			RemoveRequest(inAppRequest);
			RemoveFromRequestQueue(inAppRequest);
		}

		private void RemoveRequest(FacebookAppRequest inAppRequest)
		{
			
			mFBClient.DeleteTaskAsync(inAppRequest.RequestID).ContinueWith(
				t => 
				{
				if (!t.IsFaulted)
				{
					var result = (IDictionary<string, object>)t.Result;
				}
				});
		}
		
		/// <summary>
		/// Issues a server delete for every queued request. The local dictionary is left as it is.
		/// </summary>
		public void RemoveAllRequests()
		{
			List<FacebookFriend> myFriends = new List<FacebookFriend>();

			foreach(FacebookAppRequest appRequest in mAppRequests.Values)
			{
				mFBClient.DeleteTaskAsync(appRequest.RequestID).ContinueWith(
					t => 
				{
					if (!t.IsFaulted)
					{
						var result = (IDictionary<string, object>)t.Result;
					}
				});

				
				
			}
		}

		/// <summary>
		/// Opens the app-request web view with the serialised unit data and an empty recipient
		/// list. The message names the monster type at Unit_Type.
		/// </summary>
		public void SendInviteRequest(AppArmyRequestData inArmyRData)
		{
			
			Android.Content.Intent intent = new Android.Content.Intent(Microsoft.Xna.Framework.Game.Activity, typeof(FBWebViewAppRequest));
			
			
			// Unit_Type indexes MonsterData.monstersdataobjects, so it must be a valid index
			// there.
			string message = "Add my " + MonsterData.monstersdataobjects[inArmyRData.Unit_Type].Name + "! to your army!";

			
			intent.PutExtra("AccessToken", mFacebookAppID);
			intent.PutExtra("Data", SerializeAppRequest(inArmyRData));
			intent.PutExtra("To", "");
			intent.PutExtra("Msg", message);
			
			Microsoft.Xna.Framework.Game.Activity.StartActivityForResult(intent, 0 );
		}



		/// <summary>
		/// Sends the serialised unit data to the given friends through the same web-view activity.
		/// </summary>
		public void SendSetArmyRequest(List<FacebookFriend> facebookFriends , AppArmyRequestData inArmyRData)
		{
			
		
			
			string message = "Hey, i Changed my shared unit to a " + MonsterData.monstersdataobjects[inArmyRData.Unit_Type].Name + "!";
			
			string To = "";
			// Builds a comma-separated ID list. Two friends with IDs 1 and 2 give "1,2,", and the
			// last character is then trimmed to give "1,2".
			foreach(FacebookFriend friend in facebookFriends)
			{
				To += friend.FacebookID + ",";
			}
			
			if(To.Length > 0)
			{
				To = To.Remove(To.Length-1);
			}
			
			
			Android.Content.Intent intent = new Android.Content.Intent(Microsoft.Xna.Framework.Game.Activity, typeof(FBWebViewAppRequest));
			
			intent.PutExtra("AccessToken", mFacebookAppID);
			intent.PutExtra("Msg", message);
			intent.PutExtra("Data", SerializeAppRequest(inArmyRData));
			intent.PutExtra("To", To);
			
			Microsoft.Xna.Framework.Game.Activity.StartActivityForResult(intent, 0 );
		}
		
		
		/// <summary>
		/// Handles the auth activity result. Only an Ok result carrying both an access token and a
		/// user ID, with no client yet, creates the client. A later result is ignored once a client
		/// exists.
		/// </summary>
		public void HandleOnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
		{
			if(data == null)
			{
				return;
			}
			switch(resultCode)
			{
			case Android.App.Result.Ok:
				var access_token = data.GetStringExtra("AccessToken");
				var fb_user_id = data.GetStringExtra("UserId");
				var exception = data.GetStringExtra("Exception");
				
				if(access_token != null && fb_user_id != null )
				{
					
					if(mFBClient == null)
					{
						mFBClient = new FacebookClient(access_token);
				
						// With the client just created, a request is sent to the user and the
						// pending requests are fetched.
						SendRequestToSelf();
						
						
						


						PopulateAllRequests();

						return;
					}

					
					
				}
				break;
				
			default:
				break;
				
			}
		}
		
    }
}
