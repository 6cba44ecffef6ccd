// Scene "Effects": the IAP wait spinner and the click effect.
using UnityEngine;
using UnityEngine.UI;

namespace Example
{
    public static class EffectsScene
    {
        public const int ClickEffectLayer = 8;
        public const float EffectSeconds = 1f;

        public static void Build()
        {
            Kit.Add<Camera>("Main Camera").tag = "MainCamera";
            Kit.Create("Canvas", typeof(Canvas)).transform.localPosition = new Vector3(540, 960, 0);

            // Shown, as while a purchase waits; its fill bar is the placeholder Image "LoadBar".
            LoadingIAP spinner = Kit.Add<LoadingIAP>("Canvas/LoadingIAP").Fill();
            Button buy = Kit.Create("Canvas/Shop/BuyButton", typeof(Image), typeof(Button)).GetComponent<Button>();
            buy.transform.localPosition = new Vector3(0, -600, 0);
            // The lambda captures the spinner from above, so a click on the buy button shows that
            // spinner again once it has been hidden.
            buy.onClick.AddListener(() => spinner.gameObject.SetActive(true));

            // The name has to be defined at layer 8 before the prefab and the camera are put on
            // that layer.
            LayerMask.Define(VVClickEffect.kClickEffectLayerName, ClickEffectLayer);
            GameObject prefab = Kit.Prefab("ClickParticles", typeof(ParticleSystem), typeof(VVClickEffectHide), typeof(VVUnpauseParticleSystem));
            prefab.layer = ClickEffectLayer;
            ParticleSystem particles = prefab.GetComponent<ParticleSystem>();
            // The particles play for EffectSeconds, one second, and do not loop, so each click
            // plays one burst.
            particles.duration = EffectSeconds;
            particles.loop = false;
            prefab.GetComponent<VVUnpauseParticleSystem>().enabled = false;

            VVClickEffect effect = Kit.Add<VVClickEffect>("ClickEffect").Set("_clickEffectPrefab", prefab).Set("_ignorePause", true);
            // The camera is a child of the effect object, and its mask 1 << 8 = 256 draws only
            // objects on the click-effect layer.
            Kit.Add<Camera>(effect.gameObject, "ClickEffectCamera").cullingMask = 1 << ClickEffectLayer;
            // This moves the effect object and its children onto layer 8, including the camera
            // just added under it.
            effect.SetLayerRecursively(ClickEffectLayer);
        }
    }
}
