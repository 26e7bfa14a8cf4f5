public partial class TestBed {
}
