// Stand-in for the testing shell's framework: the testee.
namespace Pet.Types
{
    public enum Sex { Male, Female }
}

namespace Pet.Infrastructure
{
    public class User
    {
        public Pet.Types.Sex Sex;
        public int Age;
    }
}
