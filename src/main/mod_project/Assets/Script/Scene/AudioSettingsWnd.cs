// the audio settings window that the in-office menu opens
public class AudioSettingsWnd : Window {

    public AudioOptions audio_options = new AudioOptions();
}
