/// <summary>
/// Modifier-key bit flags; distinct powers of two, combinable with bitwise OR.
/// </summary>
public enum MOD_KEY
{
    ALT = 0x1,
    CONTROL = 0x2,
    SHIFT = 0x4
}
