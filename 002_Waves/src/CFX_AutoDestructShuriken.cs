/*
 * Checks the sibling ParticleSystem every half second after each enable and, once it and its
 * children have finished, deactivates the object if OnlyDeactivate is set or otherwise destroys
 * it.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(ParticleSystem))]
public class CFX_AutoDestructShuriken : MonoBehaviour
{
    public bool OnlyDeactivate;

    void OnEnable()
    {
        StartCoroutine("CheckIfAlive");
    }

    IEnumerator CheckIfAlive ()
    {
	    while(true) {
		    yield return new WaitForSeconds(0.5f);
            ParticleSystem _ps = GetComponent<ParticleSystem>();
            if (_ps == null) { break; }

		    if(!_ps.IsAlive(true))
		    {
			    if(OnlyDeactivate)
			    {
				    gameObject.SetActive(false);
			    }
			    else {
				    GameObject.Destroy(gameObject);
			    }
			    break;
		    }
	    }
    }
}
