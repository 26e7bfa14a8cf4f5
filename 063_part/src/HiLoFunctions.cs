partial class BenchmarkCSharp
{
    /// <summary>
    /// Catches the HiException that BlowUp throws through LoFunction.
    /// </summary>
    public void HiFunction(int n)
    {
        try
        {
            this.LoFunction(n);
        }
        catch (HiException)
        {
            this.Hi++;
        }
    }

    /// <summary>
    /// Catches the LoException that BlowUp throws; a HiException passes on to HiFunction.
    /// </summary>
    public void LoFunction(int n)
    {
        try
        {
            this.BlowUp(n);
        }
        catch (LoException)
        {
            this.Lo++;
        }
    }
}
