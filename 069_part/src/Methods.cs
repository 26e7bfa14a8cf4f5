/// <summary>
/// Supplies the getNumber and getX bodies the tests attach to figures; getNumber forwards to getX,
/// which yields -1.
/// </summary>
public class Methods {
    public override string ToString() => "prototype";

    public int getX() => -1;

    public int getNumber() => getX();
}
