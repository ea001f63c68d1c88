/*
 * Registers for FriendRelationDto; process casts the incoming message to that type and takes no
 * further action.
 */
using System;
using com.obrevel.xy.modules.friend.dto;

public class FriendRelationDtoListener: BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(FriendRelationDto);
    }
    public override void process(object dto)
    {
        FriendRelationDto message = dto as FriendRelationDto;
    }
}
