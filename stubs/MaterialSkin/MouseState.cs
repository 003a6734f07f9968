// Substituto da biblioteca MaterialSkin, que o NuGet não serve: só o que o MainForm usa.
namespace MaterialSkin
{
	/// <summary>
	/// Estado do mouse sobre um controle.
	/// </summary>
	public enum MouseState
	{
		HOVER
	}
}
