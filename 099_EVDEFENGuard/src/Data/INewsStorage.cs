using EVDEFEN.News.Base;

namespace EVDEFEN.Guard.Data;

public interface INewsStorage
{
    DateTime GetLastUpdateTime();
    bool Publish(News news);
    bool Withdraw(News news);
}
