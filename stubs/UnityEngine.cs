// A plain stand-in for Unity. An object is one component; a camera is orthographic, from the origin, a unit to a pixel.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu( string menuName ) { }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3( float x, float y, float z )
        {
            this.x = x; this.y = y; this.z = z;
        }
    }

    public static class Mathf
    {
        public static float Round( float f ) => (float)Math.Round( f );
    }

    public class Component
    {
        public string name;
        private Transform own;

        public Transform transform => this as Transform ?? ( own ??= new Transform() );

        public Component GetComponent( Type type ) => type.IsInstanceOfType( this ) ? this : null;

        public T GetComponent<T>() where T : class => this as T;

        /// <summary>
        /// This calls only this object's own method and throws when there is none, while Unity's
        /// SendMessage reaches every script on the game object and logs an error instead.
        /// </summary>
        public void SendMessage( string name ) =>
            GetType().GetMethod( name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic ).Invoke( this, null );
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class MonoBehaviour : Component { }

    public class Camera : Component
    {
        public static Camera main;
        public static Camera[] allCameras = { };
        public int pixelWidth, pixelHeight;

        public Vector3 WorldToViewportPoint( Vector3 v ) => new Vector3( v.x / pixelWidth + .5f, v.y / pixelHeight + .5f, v.z );

        public Vector3 ViewportToScreenPoint( Vector3 v ) => new Vector3( v.x * pixelWidth, v.y * pixelHeight, v.z );

        public Vector3 ScreenToWorldPoint( Vector3 v ) => new Vector3( v.x - pixelWidth / 2f, v.y - pixelHeight / 2f, v.z );
    }
}
