/*
 * On button release, this deletes every saved PlayerPrefs key and then plays a confirmation. The
 * clear object appears, and after a pause clear and clear2 fade out together before clear is
 * hidden. The ok and back colliders stay disabled for the whole sequence, so neither can be
 * clicked during the animation. The handler returns IEnumerator, so Unity runs it as a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ResetProgressButton : MonoBehaviour
{
    public GameObject clear;
    public GameObject clear2;
    public GameObject ok;
    public GameObject back;

    public IEnumerator OnMouseUp()
    {
        // The deletion happens first and at once; every step after it is visual feedback only.
        PlayerPrefs.DeleteAll();
        clear.SetActive(true);
        ok.collider.enabled = false;
        back.collider.enabled = false;
        // WaitForSeconds counts scaled time, so this sequence stalls while Time.timeScale is zero.
        yield return new WaitForSeconds(0.4f);
        // From here the alpha steps 0.99, 0.90, 0.80 and on down to 0.0, one step every 0.1 s, and
        // reaches zero about 1.4 s after the click.
        clear.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
        clear2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.99f);
        yield return new WaitForSeconds(0.1f);
        clear.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.90f);
        clear2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.90f);
        yield return new WaitForSeconds(0.1f);
        clear.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.80f);
        clear2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.80f);
        yield return new WaitForSeconds(0.1f);
        clear.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.70f);
        clear2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.70f);
        yield return new WaitForSeconds(0.1f);
        clear.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.60f);
        clear2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.60f);
        yield return new WaitForSeconds(0.1f);
        clear.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.50f);
        clear2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.50f);
        yield return new WaitForSeconds(0.1f);
        clear.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.40f);
        clear2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.40f);
        yield return new WaitForSeconds(0.1f);
        clear.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.30f);
        clear2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.30f);
        yield return new WaitForSeconds(0.1f);
        clear.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.20f);
        clear2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.20f);
        yield return new WaitForSeconds(0.1f);
        clear.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.10f);
        clear2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.10f);
        yield return new WaitForSeconds(0.1f);
        clear.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.0f);
        clear2.renderer.material.color = new Color(0.99f, 0.99f, 0.99f, 0.0f);
        yield return new WaitForSeconds(0.1f);
        // Only clear is deactivated here; clear2 stays active at zero alpha.
        clear.SetActive(false);

        yield return new WaitForSeconds(0.2f);

        // The buttons come back about 1.7 s after the click: 0.4 + 11 × 0.1 + 0.2.
        ok.collider.enabled = true;
        back.collider.enabled = true;
    }
}
