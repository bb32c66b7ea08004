// Stand-in of TextMeshPro (TMPro): the text component that src/ writes to.
using UnityEngine;

namespace TMPro
{
    public class TMP_Text : Component
    {
        public string text { get; set; }
    }
}
