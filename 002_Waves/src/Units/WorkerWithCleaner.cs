/*
 * Worker variant that sets the cleaner ambient sound ID before base setup.
 */
using UnityEngine;
namespace Units
{
		public class WorkerWithCleaner : Worker
		{
				//Start
				protected override void Awake ()
				{
						ambientSoundID = "SND_Cleaner_Ambient";
						base.Awake ();
				}
		}
}
