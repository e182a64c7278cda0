/// <summary>
/// Five item kinds, ordered like the panels Load creates.
/// </summary>
public enum ItemType
{
	Lip,
	Hair,
	Eye,
	Beard,
	Acs
}
