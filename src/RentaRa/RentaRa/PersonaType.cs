/// <summary>
/// Age groups, in order, from pupils up to the middle-aged.
/// </summary>
public enum PersonaType {
    pupils,
    juniors,
    seniors,
    college_students,
    young_staff,
    mid_ages,
}
