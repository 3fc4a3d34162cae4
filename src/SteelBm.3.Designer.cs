namespace SteelBm
{
}
