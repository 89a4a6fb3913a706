/*
 * Muzzle flash sprite driven by its owner's Update. Shoot places, rotates and activates it, and
 * Update fades alpha up to 1 and back to 0 at fadeSpeed per second, then hides the sprite after
 * half a second idle.
 */
using System;
using UnityEngine;

namespace Buildings.ShootingBuildings {
public class Flame {
	protected tk2dSprite flame;
	
	protected bool beingShown;
	
	private float alpha;
	private bool showing;
	
	private float idleTimer;
	
	/// <summary>
	/// Alpha units per second, so each half of the flash lasts about 1/15 s.
	/// </summary>
	private float fadeSpeed = 15.0f;
	
	public Flame(tk2dSprite _flame) {
		if (_flame == null) { throw new ArgumentNullException("flame"); }
		flame = _flame;
		SetActive(false);
	}
	
	public void Update () {
		if(beingShown) {
			if(showing) {
				if(alpha < 1.0f) {
					alpha += Time.deltaTime * fadeSpeed;
				} else {
					alpha = 1.0f;
					showing = false;
				}
			} else {
				if(alpha > 0.0f) {
					alpha -= Time.deltaTime * fadeSpeed;
				} else {
					alpha = 0.0f;
					showing = true;
					beingShown = false;
				}
			}
			SetAlpha(alpha);
			idleTimer = 0;
		} else {
			idleTimer += Time.deltaTime;
			if(idleTimer > 0.5f) {
				SetActive(false);
				idleTimer = 0f;
			}
		}
	}
	
	public void Shoot(Vector3 _flamePosition, Vector2 _flameDirection) {
		// Shots made while a flash is running are ignored.
		if (beingShown) { return; }
		if (flame == null) {
			throw new ArgumentNullException("flame");	
		}
		beingShown = true;
		flame.position = _flamePosition;					
		Vector3 lp = flame.localPosition;
		lp.z = -3f;
		flame.localPosition = lp;
		// Turns the sprite to the direction's angle plus 90 degrees: direction (1, 0) gives 90.
		flame.transform.rotation = Quaternion.Euler(0.0f, 0.0f, Mathf.Atan2(_flameDirection.y, _flameDirection.x) * Mathf.Rad2Deg + 90.0f);
		SetActive(true);
	}
	
	protected virtual void SetAlpha (float _a)
	{
		if(flame == null) { return; }
		flame.SetAlpha(_a);
	}
	
	protected virtual void SetActive (bool _active)
	{
		if (flame == null) { return; }
		// Skips the call when the state already matches.
		if (flame.activeSelf == _active) { return; }
		flame.SetActive(_active);
	}
}
}
