/*
 * Worker variant that sets the drill ambient sound ID before base setup.
 */
using UnityEngine;
namespace Units
{
		public class WorkerWithDrill : Worker
		{
				//Start
				protected override void Awake ()
				{
						ambientSoundID = "SND_Drill_Ambient";
						base.Awake ();
				}
		}
}
