/*
 * Holds one row per host and Telegram chat pair, and those rows are deleted or rekeyed
 * automatically when the referenced host or chat is deleted or has its key changed.
 */
namespace EVDEFEN.Control.Data.PostgreSql;

public class TelegramChatLinkTable(ILogger logger) : DbTableBase(logger)
{
    public override string Name => "TelegramChatLink";

    public override string CreateSql => @"create table TelegramChatLink
(
    HostId        text not null
        constraint TelegramChatLink_fk1 references Hosts on update cascade on delete cascade,
    ChatId        bigint not null
        constraint TelegramChatLink_fk2 references TelegramChat on update cascade on delete cascade,
    ChatName      text not null,
    Enabled       boolean not null,
    HostLinked    text,
    HostLinkedBy  text,
    constraint TelegramChatLink_pk primary key (HostId, ChatId)
);";
}
