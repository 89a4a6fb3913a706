using UnityEngine;

// Арроу с поддержкой туториала.
// В случае если стрелка стоит на игровой карте - оставь autoregister = true. Если на карте интерфейса - выставь в false
// и вызови Register() сам.

namespace UI.Help
{
    public class InteractiveArrow : Arrow
    {
        public bool autoregister = true; // Тру если стрелка стоит на игровой карте, фалс если на карте интерфейса.

        protected override void Awake()
        {
            base.Awake();

            // Hidden before registering, so the help system always receives an arrow that starts
            // invisible.
            Hide(); // Стрелка не видна по дефолту.

            // Если стоит на поле карты - сама регист. Если на окне - пусть сидит и сама из песочницы вызывает :)
            if (autoregister) { Register(); }
        }

        protected override void Start()
        {
            base.Start();
        }

        /// <summary>
        /// Without a help controller the arrow is only logged and stays unregistered; calling twice
        /// registers twice.
        /// </summary>
        public void Register()
        {
            Debug.Log("#Register arrow " + identifier);
            if (helpController != null)
            {
                helpController.RegisterArrow(identifier, this);
            }
        }

    }
}
