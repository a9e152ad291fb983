/*
 * Swings the object's rotation toward endRotation and then back to the rotation it had at Start,
 * easing each fixed step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CamDiphragm : MonoBehaviour
{
    public Quaternion startRotation;
    public Quaternion endRotation;
    
    void Start()
    {
        startRotation = transform.rotation;



    }

    public void Diphragm()
    {
        // Stops any swing still running, so two loops never fight over the rotation and the new
        // swing starts from the current pose.
        StopAllCoroutines();
        StartCoroutine(DiphragmProcess());
    }

    IEnumerator DiphragmProcess()
    {      
        // Unity's quaternion equality is approximate, so this loop ends once the rotation comes
        // close enough.
        while (transform.rotation != endRotation)
        {            
            transform.rotation = Quaternion.Lerp(transform.rotation, endRotation, Time.deltaTime * 8); 
            yield return new WaitForFixedUpdate();
        }
        
        yield return new WaitForFixedUpdate();

        while (transform.rotation != startRotation)
        {
            transform.rotation = Quaternion.Lerp(transform.rotation, startRotation, Time.deltaTime * 8);
            yield return new WaitForFixedUpdate();
        }
    }
}
