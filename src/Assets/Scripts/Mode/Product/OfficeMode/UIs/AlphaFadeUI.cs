/*
 * An Actor that fades every Graphic under it to one shared alpha. Each fade clears all of this
 * actor's actions and then runs a single FadeUI action. UpdateAlpha writes the alpha into each
 * graphic's color and remembers it, so FadeToZero can start from where the last fade left off.
 */
using UnityEngine;
using UnityEngine.UI;

// fades all its graphics together, by actions of its own
public class AlphaFadeUI : Actor {
    public Graphic[] graphics;
    /// <summary>
    /// The last alpha written by UpdateAlpha; it starts at 1.
    /// </summary>
    private float alpha = 1f;

    public void getGraphics() {
        graphics = GetComponentsInChildren<Graphic>();
    }

    public void UpdateAlpha(float new_alpha) {
        // The graphics are collected once, on first use. Children added later are missed until
        // getGraphics runs again.
        if (graphics == null) {
            getGraphics();
        }
        alpha = new_alpha;
        foreach (Graphic graphic in graphics) {
            Color color = graphic.color;
            color.a = new_alpha;
            graphic.color = color;
        }
    }

    public void FadeFromZeroToOne(float duration) {
        Fade(0f, 1f, duration);
    }

    public void FadeFromOneToZero(float duration) {
        Fade(1f, 0f, duration);
    }

    /// <summary>
    /// Same range as FadeFromZeroToOne.
    /// </summary>
    public void FadeFromZero(float duration) {
        Fade(0f, 1f, duration);
    }

    public void FadeToZero(float duration) {
        // Starts from the remembered alpha, so fading out halfway through a fade-in continues from
        // the current value without a jump.
        Fade(alpha, 0f, duration);
    }

    public void FadeFromZeroTo(float to, float duration) {
        Fade(0f, to, duration);
    }

    private void Fade(float from, float to, float duration) {
        // Clearing removes every action of this actor, not only an earlier fade.
        ClearAllActions();
        AddAction(new FadeUI(this, from, to, duration));
    }
}
