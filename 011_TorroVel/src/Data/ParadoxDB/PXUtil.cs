namespace TorroVel.Data.ParadoxDB
{
}
