// A plain stand-in for the Unity engine: only the members this code calls.
namespace UnityEngine
{
    /// <summary>
    /// コンポーネントを持つオブジェクト
    /// An object that holds components
    /// </summary>
    public class GameObject
    {
        private readonly System.Collections.Generic.List<Component> components = new System.Collections.Generic.List<Component>();

        /// <summary>
        /// コンポーネントを作成して取り付けます
        /// Create a component and attach it
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>
        /// T型のコンポーネント、なければnull
        /// The component of type T, else null
        /// </summary>
        public T GetComponent<T>() where T : Component
        {
            return components.Find(component => component is T) as T;
        }
    }

    /// <summary>
    /// ゲームオブジェクトに取り付ける部品
    /// A part attached to a game object
    /// </summary>
    public class Component
    {
        /// <summary>
        /// 取り付け先
        /// The game object it is on
        /// </summary>
        public GameObject gameObject { get; internal set; }

        /// <summary>
        /// ゲームオブジェクトのコンポーネント
        /// A component of the game object
        /// </summary>
        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    /// <summary>
    /// スクリプトの基底クラス
    /// Base class of scripts
    /// </summary>
    public class MonoBehaviour : Component
    {
    }
}
