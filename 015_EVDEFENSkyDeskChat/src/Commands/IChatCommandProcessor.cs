using System;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;

namespace EVDEFEN.SkyDesk.Chat.Commands
{
    /// <summary>
    /// Описывает обработчик команды чата
    /// </summary>
    public interface IChatCommandProcessor: IChatProcessor
    {
        /// <summary>
        /// Gets command name
        /// </summary>
        CommandName Name { get;}

        /// <summary>
        /// Gets command button tooltip
        /// </summary>
        String Title { get;}

        /// <summary>
        /// Gets command button icon
        /// </summary>
        String Icon { get;}

        /// <summary>
        /// True if command is displayed in the quick commands bar
        /// </summary>
        Boolean IsQuickCommand { get;}
    }
}
