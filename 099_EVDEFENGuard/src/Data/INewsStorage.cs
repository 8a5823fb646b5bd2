/*
 * Defines publishing and withdrawal of news items, and the last update time.
 */
using EVDEFEN.News.Base;

namespace EVDEFEN.Guard.Data;

public interface INewsStorage
{
    DateTime GetLastUpdateTime();
    bool Publish(News.Base.News news);
    bool Withdraw(News.Base.News news);
}
