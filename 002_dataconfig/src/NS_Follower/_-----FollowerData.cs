namespace NS_Follower
{

}
