using System;

namespace MetroGaldaLin
{
    public class ReviewRequest
    {
        public static void RequestReview(string title, string message, string yesButton, string noButton, Action OnOK)
        {
            // Mock implementation - just call OnOK if it exists
            if (OnOK != null)
            {
                // Confirms at once without showing the title, message or buttons; a null OnOK is
                // skipped.
                OnOK();
            }
        }

        public static void ForceReview()
        {
            // Mock implementation - does nothing in editor
        }
    }
}
