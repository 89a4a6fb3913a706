/*
 * Gives callers one shared Notifications object for scheduling and removing notifications by id;
 * both methods have empty bodies.
 */
using System;

namespace PelsaTia
{
	public class Notifications
	{
        /// <summary>
        /// Created once, when the type is initialized.
        /// </summary>
        private static Notifications instance = new Notifications();
        public static Notifications Instance
        {
            get
            {
                return instance;
            }
        }

		public void ScheduleNotification(string id, string title, string description, DateTime fireTime)
		{
		}

        public void RemoveAgent(string id)
        {
        }
	}
}
