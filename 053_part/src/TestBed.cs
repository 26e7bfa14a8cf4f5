public partial class TestBed
{
}
