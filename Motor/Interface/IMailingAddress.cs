/*
 * Contract returning the list of service addresses; it takes no token.
 */
using System.Collections.Generic;

namespace Motor.Services.Interface
{
    public interface IMailingAddress
    {
        List<Motor.Model.MailingAddress> GetMailingAddressList();
    }
}
