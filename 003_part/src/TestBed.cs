/// <summary>
/// The class that the method tests add Holder's methods to; those methods set att. 058 adds its
/// metb0..metb2499, written by the build, to it.
/// </summary>
public partial class TestBed
{
    public int att = 0;
}
