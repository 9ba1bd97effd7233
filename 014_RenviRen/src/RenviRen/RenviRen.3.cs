namespace RenviRen
{
}
