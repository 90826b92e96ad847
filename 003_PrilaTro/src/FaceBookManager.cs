/*
 * Holds status flags for posting a message to a Facebook wall. On this build the post call only
 * writes a console line. The two callbacks clear the in-progress flag, and only the success
 * callback sets PostedToFaceBookWallSuccessfully.
 */
using System;

namespace PrilaTro
{
    static class FaceBookManager
    {

        internal static bool IsPostingToFaceBookWall;
        internal static bool PostedToFaceBookWallSuccessfully;

        internal static void FaceBookPostToWall(string Message, string URl)
        {
            System.Console.WriteLine("POSTING TO FACEBOOK ON PC... NULL FUNCTION");
        }

        internal static void PostToWallSuccess()
        {
            IsPostingToFaceBookWall = false;
            PostedToFaceBookWallSuccessfully = true;
        }

        internal static void PostToWallFail()
        {
            IsPostingToFaceBookWall = false;
        }

    }
}
