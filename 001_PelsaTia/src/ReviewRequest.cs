/*
 * Asks for a review without showing any prompt: RequestReview just invokes OnOK if it is non-null,
 * and ForceReview does nothing.
 */
using System;
using System.IO.IsolatedStorage;

namespace PelsaTia
{	
	public class ReviewRequest
	{
		public static void RequestReview(string title, string message, Action OnOK)
		{
            if(OnOK != null) OnOK();
		}
		
		public static void ForceReview()
		{
			
		}
	}
}
