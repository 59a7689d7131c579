// Stand-in for the Bitwise add-on library: the two operations the program calls.
namespace Bitwise
{
    public class Bitwise
    {
        public uint OR(uint a, uint b)
        {
            return a | b;
        }

        public uint XOR(uint a, uint b)
        {
            return a ^ b;
        }
    }
}
