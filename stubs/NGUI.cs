// Stand-in for the NGUI plug-in's label: the text that the customization screen writes.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text;
}
