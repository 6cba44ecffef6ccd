/*
 * Plays short squash-and-stretch tweens on the attached object through LeanTween. OnPlayEffect
 * picks its sequence by GameSetting.IDRestaurant, and OnPlayEffectFood plays a quick pulse. Each
 * step starts in the previous tween's completion callback, so the steps run in order. The vertical
 * hop runs alongside the second scale step.
 */
using UnityEngine;

public class HandEffect : MonoBehaviour
{
    public void OnPlayEffect()
    {
        switch (GameSetting.IDRestaurant)
        {
            // Restaurants 1 and 2 share one sequence that ends at about 0.0151 on x and y. IDs
            // other than 1 to 3 play nothing.
            case 1:
            case 2:
                LeanTween.scale(gameObject, new Vector3(0.0165f, 0.01425f, 0.015f), 0.1f).setOnComplete(
                () => {
                    LeanTween.moveLocalY(gameObject, 3.7f, 0.05f).setOnComplete(
                        () => {
                            LeanTween.moveLocalY(gameObject, 3.5f, 0.05f);
                        }
                    );
                    // The stretch sets z to 0, and the next step puts it back. The whole chain is
                    // four 0.1s scale steps, about 0.4s in total.
                    LeanTween.scale(gameObject, new Vector3(0.015f, 0.018f, 0f), 0.1f).setOnComplete(
                    () => {
                        LeanTween.scale(gameObject, new Vector3(0.0165f, 0.01425f, 0.015f), 0.1f).setOnComplete(
                        () => {
                            LeanTween.scale(gameObject, new Vector3(0.0151f, 0.0151f, 0.015f), 0.1f);
                        }
                    );
                    }
                );
                }
                );
                break;
            case 3:
                LeanTween.scale(gameObject, new Vector3(1.1f, 0.95f, 1f), 0.1f).setOnComplete(
                () => {
                    // In the iPad scene the hop rises to 225 and lands at 212, 13 units lower.
                    // Otherwise it goes 260 to 244, 16 lower.
                    if (GameSetting.isSceneIPAD) {
                        LeanTween.moveLocalY(gameObject, 225f, 0.05f).setOnComplete(
                            () => {
                                LeanTween.moveLocalY(gameObject, 212f, 0.05f);
                            }
                        );
                    }
                    else {
                        LeanTween.moveLocalY(gameObject, 260f, 0.05f).setOnComplete(
                            () => {
                                LeanTween.moveLocalY(gameObject, 244f, 0.05f);
                            }
                        );
                    }

                    LeanTween.scale(gameObject, new Vector3(1f, 1.2f, 0f), 0.1f).setOnComplete(
                    () => {
                        LeanTween.scale(gameObject, new Vector3(1.1f, 0.95f, 1f), 0.1f).setOnComplete(
                            () => {
                                LeanTween.scale(gameObject, new Vector3(1f, 1f, 1f), 0.1f);
                            });
                    }
                );
                }
                );
                break;
        }

    }

    /// <summary>
    /// Grows to 0.85 in 0.05s, then settles at 0.75, whatever the starting scale was.
    /// </summary>
    public void OnPlayEffectFood() {
        LeanTween.scale(gameObject, new Vector3(0.85f, 0.85f, 0.85f), 0.05f).setOnComplete(
            ()=> {
                LeanTween.scale(gameObject, new Vector3(0.75f, 0.75f, 0.75f), 0.1f);
            });
    }
}
