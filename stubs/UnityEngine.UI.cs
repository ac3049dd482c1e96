/*
 * Stand-in for Unity's UI package (UnityEngine.UI): an Image shows one sprite.
 */
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
    }
}
