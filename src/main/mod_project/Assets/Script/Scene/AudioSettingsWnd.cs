using UnityEngine.UI;

// the audio settings window that the in-office menu opens: its toggle turns the girls' voices on and off
public class AudioSettingsWnd : Window {

    public AudioOptions audio_options = new AudioOptions();
    public Toggle girl_voice_toggle;

    public override void Open() {
        base.Open();
        girl_voice_toggle.isOn = audio_options._girl_voice_enabled;
    }

    // the toggle's onValueChanged
    public void girl_voice_enabled(bool enabled) {
        audio_options._girl_voice_enabled = enabled;
    }
}
