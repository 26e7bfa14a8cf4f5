/// <summary>
/// The class that the method tests add Holder's methods to; those methods set att.
/// </summary>
public class TestBed
{
    public int att = 0;
}
