/*
 * Models a banner built from a type, a tablet flag and a publisher id, with positioning, sizing,
 * visibility and anchor methods that all have empty bodies.
 */
namespace PelsaTia {
	public class WP8AdMobBanner  {
		public WP8AdMobBanner(int btype, bool isTablet, string pubID) {
			
		}
	
		public void translate(float x, float y) {
			
		}
		
		public void resize(float x, float y)
		{

		}
		
		public void Show()
		{
		}
		
		public void Hide()
		{
		}
		
		public void Remove()
		{
		}
		
		public void  SetAnchor(int anchorId)
		{
		}
		
		
	}
}
