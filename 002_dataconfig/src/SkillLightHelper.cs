/*
 * Darkens the MainLight-tagged light while a skill object is active. The most recently enabled
 * helper becomes the static current one. Each frame it lowers the light intensity by
 * blackIntensity and publishes the amount as the global shader value skillLightParam. On disable,
 * the current helper restores the intensity and sets the shader value to 0.
 */
using UnityEngine;

public class SkillLightHelper :MonoBehaviour {
    public float blackIntensity;
    private Light mainLight;
    private static SkillLightHelper currentSkill;
    private float defaultLightIntensity;
    private Animator animator;
    void OnEnable()
    {
        GameObject lightGo = GameObject.FindGameObjectWithTag("MainLight");
        animator = GetComponentInParent<Animator>();
        if (lightGo)
        {
            mainLight = lightGo.GetComponent<Light>();
            // Taking the baseline from the previous helper keeps the undimmed intensity when
            // skills overlap.
            if (currentSkill == null)
                defaultLightIntensity = mainLight.intensity;
            else
                defaultLightIntensity = currentSkill.defaultLightIntensity;
            currentSkill = this;
        }
    }

    void Update()
    {

        // A missing or disabled animator deactivates this object, which runs OnDisable.
        if (animator == null || !animator.enabled)
        {
            gameObject.SetActive(false);
            return;
        }
        if (currentSkill == this && mainLight)
        {
            // For example, a default of 1.2 and a blackIntensity of 0.5 give 0.7.
            mainLight.intensity = defaultLightIntensity - currentSkill.blackIntensity;
            Shader.SetGlobalFloat("skillLightParam", Mathf.Clamp01(currentSkill.blackIntensity));
        }
    }

    void OnDisable()
    {
        // A helper already replaced by a newer one leaves the light alone.
        if (currentSkill == this)
        {
            currentSkill = null;
            if (mainLight)
                mainLight.intensity = defaultLightIntensity;
            Shader.SetGlobalFloat("skillLightParam", 0);
        }
    }
}
