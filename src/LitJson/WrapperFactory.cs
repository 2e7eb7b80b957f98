/*
 * Parameterless delegate type whose calls each return an IJsonWrapper.
 */
namespace LitJson
{
	public delegate IJsonWrapper WrapperFactory ();
}
