using Xunit;

namespace RCP.Tests
{
    public class CalcTests
    {
    }
}
