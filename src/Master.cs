/// <summary>
/// One static flag shared by the program; a test sets it false before feeding touches.
/// </summary>
public static class Master {
	public static bool InputKeyboard = true;
}
