/// <summary>
/// The saved state of a random event: its name, duration and counter.
/// </summary>
public class RandomEventFromSave {
    public string name;
    public int duration;
    public int counter;
}
