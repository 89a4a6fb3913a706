/*
 * Draws a unit's health bar from a green fill sprite over a red background, and hides both sprites
 * while health is full. Setup first records the starting scale with a positive x and then
 * subscribes to the unit's rotation event, so each OnRotated call rescales x from that stored
 * value. SetPercents sets the fill width and whether the bars show, and SetActive skips repeat
 * calls by tracking the last state it applied.
 */
using UnityEngine;

namespace NewUnits
{
    public class HealthIndicator : MonoBehaviourAG
    {
        public tk2dSprite greenSprite;
        public tk2dSprite redSprite;

        public tk2dSprite targetUnitSprite;

        /// <summary>
        /// Reads and writes only the z of the local position, keeping x and y as they are.
        /// </summary>
        public float depth
        {
            get
            {
                return base.localPosition.z;
            }
            set
            {
                Vector3 local = base.localPosition;
                local.z = value;
                base.localPosition = local;
            }
        }

        private Vector3 initialScale;

        private void Awake()
        {
            Assert.IsAssigned(this.greenSprite, base.transform);
            Assert.IsAssigned(this.redSprite, base.transform);
        }

        public void Setup(Unit parentUnit)
        {
            if (parentUnit == null)
            {
                return;
            }
            parentUnit.OnRotated += new System.Action<float>(this.OnRotated);
            this.initialScale = new Vector3(
                Mathf.Abs(this.localScale.x), 
                this.localScale.y, 
                this.localScale.z);
            // _lastPercents starts at 0 and _barsActive at true, so this first call passes the
            // repeat check, hides both bars and sets the fill to full width.
            this.SetPercents(1f);
        }

        private float _lastPercents;
        private bool _barsActive = true;

        public void SetPercents(float _percents)
        {
            // Repeating the last value returns at once; for example SetPercents(0.25f) shows both
            // bars and sets the green x scale to 0.25, and a second call with 0.25 changes
            // nothing.
            if (_lastPercents == _percents || this.greenSprite == null)
            {
                return;
            }
            _lastPercents = _percents;
            this.SetActive(_percents < 1f);
            Vector3 scale = this.greenSprite.localScale;
            scale.x = _percents;
            this.greenSprite.localScale = scale;
        }

        public override void SetActive(bool _active)
        {
            if (this.greenSprite == null || this.redSprite == null || _barsActive == _active)
            {
                return;
            }
            _barsActive = _active;
            this.greenSprite.SetActive(_active);
            this.redSprite.SetActive(_active);
        }

        public void SetHidden(bool _hidden)
        {
            this.gameObject.SetActive(!_hidden);
        }

        public void SetTargetUnitSpriteActive(bool active)
        {
            if (this.targetUnitSprite == null)
            {
                return;
            }
            this.targetUnitSprite.SetActive(active);
        }

        private void OnRotated(float rotation)
        {
            // The rotation value multiplies the stored positive x scale, so a negative value
            // mirrors the bar, while y and z stay as first recorded.
            this.localScale = new Vector3(
                this.initialScale.x * rotation, 
                this.initialScale.y, 
                this.initialScale.z);
        }
    }
}
