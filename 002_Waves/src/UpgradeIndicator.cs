/*
 * Shows an upgrade level by activating the indicators at indices 0 through level and deactivating
 * the rest; Awake starts with every indicator hidden.
 */
using System;
using UnityEngine;

public class UpgradeIndicator : MonoBehaviour {
    public GameObject[] levels;
    public int level = 0;

    void Awake() {
        Assert.IsAssigned(levels);
        OnIndicator((_id, _indicator) => _indicator.SetActive(false));
    }

    public void IncreaseLevel() {
        if (level < levels.Length) {
            // Advances only once the current indicator is lit, so after Awake the first call
            // lights index 0 instead of jumping to 1.
            SetLevel(levels[level].activeSelf ? level + 1 : level);
        }
    }

    public void SetLevel(int _level) {
        // Out-of-range levels are ignored, so IncreaseLevel stops at the last index.
        if (_level < 0 || _level >= levels.Length) return;
        level = _level;
        OnIndicator((_id, _indicator) => {
            if (_id <= _level) {
                _indicator.SetActive(true);
            } else {
                _indicator.SetActive(false);
            }
        });
    }

    public void OnIndicator(Action<int, GameObject> _action) {
        // Ids follow array order from 0.
        int id = 0;
        foreach (var indicator in levels) {
            if (_action != null) {
                _action(id++, indicator);
            }
        }
    }
}
