/*
 * Wraps a native mobile services API behind one shared instance. InitKongregateAPI initializes it
 * on a background task, and RegisterListener spins until the API reports ready before setting
 * apiInitialized and attaching KongregateEventListener. The listener turns API event strings into
 * calls on SignInController and into inventory checks that fill userBadgeCollection. The Keen
 * methods build one analytics event at a time: KeenStart sets the table name and a fresh field
 * dictionary, each KeenAddEvent boxes a .NET value into its Java wrapper under a field name, and
 * KeenClose submits the dictionary. The other methods forward straight to APIBootstrap.Instance.
 */
using System;


using System.Collections.Generic;
using System.Threading.Tasks;

using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using PrilaTro.Metrics;
using PrilaTro.ShopInterirors;

using Com.Sollenex.Android.Api;

namespace PrilaTro
{
    public class KongregateApple
    {
        /// <summary>
        /// Single shared instance created when the type loads; the listener reaches back into it
        /// through this field for inventory checks.
        /// </summary>
        public static KongregateApple mInstance = new KongregateApple();

        /// <summary>
        /// Set to true only by RegisterListener, after IsReady has been observed and just before
        /// the event listener is attached.
        /// </summary>
        public bool apiInitialized = false;
        /// <summary>
        /// Maps an item identifier to whether the user owns it; filled by CheckIfUserHasItem.
        /// </summary>
        public Dictionary<string, bool> userBadgeCollection = new Dictionary<string,bool>();

        /// <summary>
        /// Receives event names from the API as strings and dispatches on exact matches; event
        /// names not listed here are ignored.
        /// </summary>
        public class KongregateEventListener : Java.Lang.Object, IKongregateEventListener
        {
            public void Dispose()
            {
            }

            private void Handle()
            {

            }

            public void OnEvent(String _event)
            {
                // User changes are acted on only while a sign-in type selection overlay is
                // showing, and are dropped at other times. A non-zero UserId means a signed-in
                // user and zero means none; in either case the sign-in type is set afterwards.
                if (_event == "KONG_API_EVENT_USER_CHANGED")
                {
                    if (Game1.overlaymode != OverlayMode.SignInTypeSelection &&
                        Game1.overlaymode != OverlayMode.SignInTypeSelectionSetUp)
                    {
                        return;
                    }

                    if (APIBootstrap.Instance.Services().UserId != 0L)
                    {
                        SignInController.mInstance.SignInKong();
                    }
                    else
                    {
                        SignInController.mInstance.SignOutKong();
                    }

                    SignInController.mInstance.SetSignInType("Kongregate", false);
                }
                else if (_event == "KONG_API_EVENT_OPENING_KONGREGATE")
                {
                    SignInController.mInstance.mKongCloseWindow = false;
                    return;
                }
                else if (_event == "KONG_API_EVENT_CLOSED_KONGREGATE")
                {
                    // KongCloseEvent runs before the flag is set back to true, so it still sees
                    // the false value written when the window opened.
                    SignInController.mInstance.KongCloseEvent();
                    SignInController.mInstance.mKongCloseWindow = true;
                }
                else if (_event == "KONG_API_EVENT_SERVICE_UNAVAILABLE")
                {
                    // An unavailable service is treated as a sign-out before the message is shown.
                    SignInController.mInstance.SignOutKong();
                    SignInController.mInstance.KongUnavailableMessage();
                }
                else if (_event == "KONG_API_EVENT_READY")
                {
                    SignInController.mInstance.SetSignInType("Kongregate", false);
                }
                else if(_event == "KONG_API_EVENT_USER_INVENTORY")
                {
                    // An inventory update re-checks ownership of the badge identifier that
                    // CosPlayConventionHall's checker names.
                    KongregateApple.mInstance.CheckIfUserHasItem(ShopInterirors.CosPlayConventionHall.KongregateInventoryChecker.tyrantBadgeString);
                }


            }
        }

        /// <summary>
        /// Spins on a thread-pool thread, with no pause, until APIBootstrap.Instance exists and is
        /// ready, so the common metrics are initialized only against a ready API; the caller
        /// returns at once.
        /// </summary>
        public void InitMetrics(Game1 _gameInstance)
        {
            Task.Factory.StartNew(() =>
                {
                    while (APIBootstrap.Instance == null || !APIBootstrap.Instance.IsReady)
                    {}
                    Common.InitializeCommonMetrics(_gameInstance);
                });
        }

        /// <summary>
        /// Caches ownership per identifier. A new identifier is queried and stored, a stored false
        /// is queried again, and a stored true is kept without asking, so once true an entry stays
        /// true. Null identifiers are ignored.
        /// </summary>
        public void CheckIfUserHasItem(String identifier)
        {
            if(identifier != null)
            {
                if (!userBadgeCollection.ContainsKey(identifier))
                {
                    userBadgeCollection.Add(identifier, APIBootstrap.Instance.Mtx().HasItem(identifier));
                }
                else
                {
                    if (!userBadgeCollection[identifier])
                    {
                        userBadgeCollection[identifier] = APIBootstrap.Instance.Mtx().HasItem(identifier);
                    }
                }
            }
        }

        /// <summary>
        /// Only sends the request and returns nothing; ownership is read later through
        /// CheckIfUserHasItem.
        /// </summary>
        public void RequestUserInventory()
        {
            APIBootstrap.Instance.Mtx().RequestUserItemList();
        }

        public void InitKongregateAPI()
        {
          
            // Option values must be Java objects: the string values convert implicitly, while the
            // booleans are boxed explicitly as Java.Lang.Boolean.
            IDictionary<string, Java.Lang.Object> apiOptions = new Dictionary<string, Java.Lang.Object>();
            apiOptions.Add("KONG_OPTION_PROJECT_ID", "YOUR_PROJECT_ID");

            apiOptions.Add("KONG_OPTION_WRITE_KEY",

                "YOUR_WRITE_KEY");


            apiOptions.Add("KONG_ADX_ENABLED", new Java.Lang.Boolean(true));
            apiOptions.Add("KONG_ADX_UPGRADE", new Java.Lang.Boolean(true)); 
            
            // Initialization and listener registration share one background task, so
            // RegisterListener's wait for readiness starts after InitializeNativeAPI has been
            // called and does not block the caller.
            Task.Factory.StartNew(() =>
            {
                APIBootstrap.InitializeNativeAPI(Microsoft.Xna.Framework.Game.Activity.ApplicationContext, 0L, "YOUR_API_KEY", apiOptions);
                RegisterListener();
            });
        }

        /// <summary>
        /// These getters dereference APIBootstrap.Instance directly, so they need InitKongregateAPI
        /// to have created it first.
        /// </summary>
        public long GetUserID()
        {
            return APIBootstrap.Instance.Services().UserId;
        }

        public String GetUsername()
        {
            return APIBootstrap.Instance.Services().Username;
        }

        public bool GetReadyFlag()
        {
            return APIBootstrap.Instance.IsReady;
        }

        public void OpenKongregateWindow()
        {
            APIBootstrap.Instance.Mobile().OpenKongregateWindow(Microsoft.Xna.Framework.Game.Activity);
        }

        public void SubmitStats(String _statName, int _value)
        {
            APIBootstrap.Instance.Stats().Submit(_statName, _value);
        }

        /// <summary>
        /// The tracked identifier is the product id appended to a fixed package prefix.
        /// </summary>
        public void SubmitNumOfUncutDice(String _productID, int _quantity)
        {
            String packageName = "com.kongregate.mobile.tinydicedungeon.google.";
            APIBootstrap.Instance.Mobile().TrackPurchase(packageName + _productID);
        }

        #region kongregate_keen
        /// <summary>
        /// Must run before any KeenAddEvent, because it creates the field dictionary. Calling it
        /// again discards fields not yet sent, and each field name may be added once per KeenStart,
        /// since Dictionary.Add throws on a repeated key.
        /// </summary>
        public void KeenStart(String _tableName)
        {
            mTableName = _tableName;
            mDictionary = new Dictionary<string, Java.Lang.Object>();
        }

        /// <summary>
        /// Submits the table name with the accumulated fields; the dictionary is not cleared, so a
        /// second KeenClose without a new KeenStart sends the same fields again.
        /// </summary>
        public void KeenClose()
        {
            APIBootstrap.Instance.Analytics().AddEvent(mTableName, mDictionary);
        }

        //date
        public void KeenAddEvent(String _field, System.DateTime _utc)
        {
            // Java's Date constructor takes years offset from 1900 and months from 0, so the
            // .NET values are converted before being passed.
            Java.Util.Date date = new Java.Util.Date(_utc.Year - 1900, _utc.Month - 1, _utc.Day, _utc.Hour, _utc.Minute);
            // Seconds and smaller units of _utc are dropped because only five components reach the
            // Java Date; 14:05:37 is recorded as 14:05.
            mDictionary.Add(_field, date);
        }

        //datetime array
        public void KeenAddEvent(String _field, System.DateTime[] _utc)
        {
            // Each element is converted as in the single-value overload, and the array is cast to
            // Java.Lang.Object[] so it is stored as one field value.
            Java.Util.Date[] date = new Java.Util.Date[_utc.Length];
            for (Int32 c = 0; c < _utc.Length; c++)
            {
                Java.Util.Date d = new Java.Util.Date(_utc[c].Year - 1900, _utc[c].Month - 1, _utc[c].Day, _utc[c].Hour, _utc[c].Minute);
                date[c] = d;
            }
            mDictionary.Add(_field, (Java.Lang.Object[])date);
        }

        public void KeenAddEvent(String _field, String _output)
        {
            // Both null and the text "null" are stored as the Java string "null", so the event
            // cannot tell them apart.
            if (_output == "null" || _output == null)
            {
                mDictionary.Add(_field, new Java.Lang.String("null"));
            }
            else
            {
                mDictionary.Add(_field, new Java.Lang.String(_output));
            }
        }
        public void KeenAddEvent(String _field, String[] _output)
        {
            // Array overloads build one Java wrapper per element; an empty array is stored as an
            // empty array, and a null array throws when Length is read.
            Java.Lang.String[] str = new Java.Lang.String[_output.Length];
            for (Int32 c = 0; c < _output.Length; c++)
            {
                str[c] = new Java.Lang.String(_output[c]);
            }
            mDictionary.Add(_field, (Java.Lang.Object[])str);
        }

        public void KeenAddEvent(String _field, Char _output)
        {
            mDictionary.Add(_field, new Java.Lang.Character(_output));
        }

        public void KeenAddEvent(String _field, Boolean _output)
        {
            mDictionary.Add(_field, new Java.Lang.Boolean(_output));
        }

        public void KeenAddEvent(String _field, Boolean[] _output)
        {
            Java.Lang.Boolean[] boolean = new Java.Lang.Boolean[_output.Length];
            for (int c = 0; c < _output.Length; c++)
            {
                boolean[c] = new Java.Lang.Boolean(_output[c]);
            }
            mDictionary.Add(_field, (Java.Lang.Object[])boolean);
        }

        /// <summary>
        /// Scalar overloads box the value into the matching Java wrapper type: Int32 becomes
        /// Integer, Int64 becomes Long and Single becomes Float.
        /// </summary>
        public void KeenAddEvent(String _field, Int32 _output)
        {
            mDictionary.Add(_field, new Java.Lang.Integer(_output));
        }

        public void KeenAddEvent(String _field, Int32[] _output)
        {
            Java.Lang.Integer[] o = new Java.Lang.Integer[_output.Length];
            for (int c = 0; c < _output.Length; c++)
            {
                o[c] = new Java.Lang.Integer(_output[c]);
            }
            mDictionary.Add(_field, (Java.Lang.Object[])o);
        }

        public void KeenAddEvent(String _field, Int64 _output)
        {
            mDictionary.Add(_field, new Java.Lang.Long(_output));
        }

        public void KeenAddEvent(String _field, Int64[] _output)
        {
            Java.Lang.Long[] o = new Java.Lang.Long[_output.Length];
            for (Int32 c = 0; c < _output.Length; c++)
            {
                o[c] = new Java.Lang.Long(_output[c]);
            }
            mDictionary.Add(_field, (Java.Lang.Object[])o);
        }

        public void KeenAddEvent(String _field, Single _output)
        {
            mDictionary.Add(_field, new Java.Lang.Float(_output));
        }

        public void KeenAddEvent(String _field, Single[] _output)
        {
            Java.Lang.Float[] o = new Java.Lang.Float[_output.Length];
            for (Int32 c = 0; c < _output.Length; c++)
            {
                o[c] = new Java.Lang.Float(_output[c]);
            }
            mDictionary.Add(_field, (Java.Lang.Object[])o);
        }

        public void KeenAddEvent(String _field, Double _output)
        {
            mDictionary.Add(_field, new Java.Lang.Double(_output));
        }

        public void KeenAddEvent(String _field, Double[] _output)
        {
            Java.Lang.Double[] o = new Java.Lang.Double[_output.Length];
            for (Int32 c = 0; c < _output.Length; c++)
            {
                o[c] = new Java.Lang.Double(_output[c]);
            }
            mDictionary.Add(_field, (Java.Lang.Object[])o);
        }
        #endregion
        /// <summary>
        /// Busy-waits on IsReady without sleeping; InitKongregateAPI calls it from its background
        /// task, which keeps the wait off the calling thread.
        /// </summary>
        public void RegisterListener()
        {
            do
            {
                
            } while (!APIBootstrap.Instance.IsReady);

            // apiInitialized becomes true before the listener is added, so it signals that the API
            // is ready, not that events are being received yet.
            apiInitialized = true;

            APIBootstrap.Instance.AddEventListener(new KongregateEventListener());
            
            
        }

        #region kongregate_keen_dictionary
        /// <summary>
        /// Pending fields of the current analytics event, keyed by field name; null until the first
        /// KeenStart.
        /// </summary>
        private Dictionary<String, Java.Lang.Object> mDictionary;
        private String mTableName;
        #endregion
    }
}
