/*
 * Exposes TerminalEvent records through DalManager with no members of its own.
 */
using BelviFen.DomainModel.Entities;
using NHibernate;

namespace BelviFen.DAL.DLL.Terminal
{
    public class TerminalEventDAL : DalManager<TerminalEvent>
    {
    }
}
