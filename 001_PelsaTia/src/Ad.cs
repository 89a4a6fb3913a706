/*
 * Represents an ad whose GetOutput always returns a fixed text; showing, hiding and the private
 * helper methods have empty bodies.
 */
namespace PelsaTia {
	public class Ad	{
		
		
		public Ad () {
		}
		
		public string GetOutput()
		{
			return "empty string";
		}
		
		public void HideAd()
		{
		}

		public void ShowAd()
		{
		}

        private void CheckIfCanBeConstructed()
        {
        }

        private void PrintOutRootObjects()
        {
        }

        private void PrintChildrenOfObject()
        {
        }
		
		

	}
}
