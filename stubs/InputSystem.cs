// Stands in for Unity's Input System with only what src/ and example/ use.
namespace UnityEngine.InputSystem;

public class InputValue
{
    public object value;
    public T Get<T>() => (T)value;
}

public class ButtonControl { public bool isPressed; }

public class Mouse
{
    public static Mouse current = new();
    public ButtonControl rightButton = new();
}
