// Stand-in for the custom property types of the template library: a plain list of strings.
using System.Collections.Generic;

namespace CodeSmith.CustomProperties
{
    public class StringCollection : List<string>
    {
    }
}
