/// <summary>
/// One audience group of a platform: its PersonaType plus a traffic_ratio, which the constructor
/// leaves at 0.
/// </summary>
public class Persona {
    public PersonaType type;
    public float traffic_ratio;

    public Persona(PersonaType type) {
        this.type = type;
    }
}
