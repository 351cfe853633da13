// the player's audio choices
[System.Serializable]
public class AudioOptions {

    public bool _girl_voice_enabled = true;
}
