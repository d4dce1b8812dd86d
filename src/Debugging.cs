namespace PrilaLio
{
    /// <summary>
    /// Debug helper that ExtractData keeps an instance of; it holds no state of its own.
    /// </summary>
    class Debugging
    {
    }
}
