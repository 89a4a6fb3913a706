/*
 * Worker variant that sets the rammer ambient sound ID before base setup.
 */
using UnityEngine;
namespace Units
{
		public class WorkerWithRammer : Worker
		{
				//Start
				protected override void Awake ()
				{
						ambientSoundID = "SND_Rammer_Ambient";
						base.Awake ();
				}
		}
}
