/*
 * A beam that, after base setup, draws as a thin white line.
 */
using UnityEngine;

namespace Buildings {
    public class Flash : Beam {

        protected override void Awake () {
            base.Awake();

            SetColor(Color.white);
            SetLineThickness(0.025f);
        }
    }
}
