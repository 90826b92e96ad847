using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
