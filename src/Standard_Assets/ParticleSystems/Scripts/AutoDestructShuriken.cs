/*
 * Every delaytime seconds, deactivates this object once its particle system, children included,
 * has no live particles.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(ParticleSystem))]
public class AutoDestory : MonoBehaviour
{
    public float delaytime = 0.5F;

    void OnEnable()
    {
        StartCoroutine("CheckIfAlive");
    }

    IEnumerator CheckIfAlive()
    {
        while (true)
        {
            yield return new WaitForSeconds(delaytime);
            if (!GetComponent<ParticleSystem>().IsAlive(true))
            {
           // Deactivating instead of destroying stops this coroutine, and re-enabling the object
           // restarts it through OnEnable.
           gameObject.SetActive(false);
            }
        }
    }
}
