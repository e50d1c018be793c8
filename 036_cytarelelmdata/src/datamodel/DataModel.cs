namespace cytarel.elm.data.datamodel
{
	// Namespace of the data model that data classes import; this part holds no type of it.
}
