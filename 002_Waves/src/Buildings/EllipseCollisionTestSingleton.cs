namespace Buildings
{
	/// <summary>
	/// The one ellipse test that buildings share.
	/// </summary>
	public class EllipseCollisionTestSingleton : Singleton<EllipseCollisionTestSingleton>
	{
		public EllipseCollisionTest collision = new EllipseCollisionTest();
	}
}
