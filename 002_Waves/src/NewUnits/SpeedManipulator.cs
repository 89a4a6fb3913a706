/*
 * Applies temporary speed changes to a unit and eases the speed back over a given time, using a
 * coroutine run by Independent.Coroutine. _state marks an effect in progress and blocks new ones
 * until the coroutine resets it, except for percentage slowdowns called with _limitToActivity
 * false. Each effect changes speedOnly at once, lerps to a target, calls the callback and clears
 * the state.
 */
using UnityEngine;
using System.Collections;
using NewUnits;

namespace NewUnits
{
    public class SpeedManipulator
    {
        protected Unit parentUnit;

        private enum State
        {
            None,
            SlowDownToSpeed,
            SlowDownByPercents,
            SpeedUpByPercents,
        }

        private State _state;

        private float _from;
        private float _to;
        private float _time;

        public SpeedManipulator(Unit parentUnit)
        {
            Assert.IsAssigned(parentUnit);
            this.parentUnit = parentUnit;
        }

        public bool used
        {
            get
            {
                return this._state != State.None;
            }
        }

        public void Setup(Unit parentUnit)
        {
            this.parentUnit = parentUnit;
        }

        /// <summary>
        /// Sets the speed straight to _toSpeed, then eases it back to initSpeed over
        /// _secondsForRestore.
        /// </summary>
        public void SlowDownForSeconds(float _toSpeed, float _secondsForRestore, System.Action _onSuccess)
        {
            if (this._state != State.None)
            {
                return;
            }
            this.parentUnit.speedOnly = _toSpeed;
            this._state = State.SlowDownToSpeed;
            this._from = this.parentUnit.speedOnly;
            this._to = this.parentUnit.initSpeed;
            this._time = _secondsForRestore;
            this.LerpSpeed(this._from, this._to, this._time, _onSuccess);
        }

        public void SlowDownByPercentsForSeconds(float _percents, float _secondsForRestore, System.Action _onSuccess,
            bool _limitToActivity)
        {
            if (this._state != State.None)
            {
                // With _limitToActivity false, a running effect does not block this call, so
                // another lerp starts alongside the first.
                if (_limitToActivity)
                {
                    return;
                }
            }
            // If the speed is already at or below the slowed fraction, only the callback runs.
            // Example: with initSpeed 2, speed 2 and _percents 0.3, the ratio 1 exceeds 0.7, so
            // the speed drops by 0.6 to 1.4, the clamp keeps it between 1.4 and 2, and it eases
            // back to 2.
            if (this.parentUnit.speedOnly / this.parentUnit.initSpeed <= 1.0f - _percents)
            {
                if (_onSuccess != null)
                {
                    _onSuccess.Invoke();
                }
                return;
            }
            this.parentUnit.speedOnly -= this.parentUnit.initSpeed * _percents;
            this.parentUnit.speedOnly = Mathf.Clamp(this.parentUnit.speedOnly, 
                this.parentUnit.initSpeed * (1.0f - _percents), 
                this.parentUnit.initSpeed);
            this._state = State.SlowDownByPercents;
            this._from = this.parentUnit.speedOnly;
            this._to = this.parentUnit.initSpeed;
            this._time = _secondsForRestore;
            this.LerpSpeed(this._from, this._to, this._time, _onSuccess);
        }

        public void SpeedUpByPercentsForSeconds(float _percents, float _secondsForRestore, System.Action _onSuccess)
        {
            if (this._state != State.None)
            {
                return;
            }
            // The speed before the boost is the lerp target; with initSpeed 2, speed 2 and
            // _percents 0.5, the speed jumps to 3 and eases back to 2.
            float from = this.parentUnit.speedOnly;
            this.parentUnit.speedOnly += this.parentUnit.initSpeed * _percents;
            this._state = State.SpeedUpByPercents;
            this._from = this.parentUnit.speedOnly;
            this._to = from;
            this._time = _secondsForRestore;
            this.LerpSpeed(this._from, this._to, this._time, _onSuccess);
        }

        private void LerpSpeed(float _from, float _to, float _duration, System.Action _onSuccess)
        {
            if (this.parentUnit == null)
            {
                return;
            }
            Independent.Coroutine.Instance.ProcessCoroutine(this.CLerpSpeed(_from, _to, _duration, _onSuccess));
        }

        private IEnumerator CLerpSpeed(float _from, float _to, float _duration, System.Action _onSuccess)
        {
            float t = 0.0f;
            while (t < 1.0f)
            {
                // Mathf.Lerp clamps t to 0..1, so the last frame sets the speed exactly to _to,
                // and a zero duration ends the loop on the first frame. After Destroy clears
                // parentUnit, the loop still runs to the end and calls _onSuccess but writes no
                // speed.
                t += Time.deltaTime * (1.0f / _duration);
                if (this.parentUnit != null)
                {
                    this.parentUnit.speedOnly = Mathf.Lerp(_from, _to, t);
                }
                yield return null;
            }
            if (_onSuccess != null)
            {
                _onSuccess.Invoke();
            }
            this._state = State.None;
        }

        public void Destroy()
        {
            this.parentUnit = null;
        }
    }
}
