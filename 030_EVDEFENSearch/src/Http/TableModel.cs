/*
 * Holds one row of processing history as plain fields: session, event number and class, time, work
 * item, processor details, title and body.
 */
namespace EVDEFEN.Search.Http;

public class TableModel
{
    public long historysession;
    public int eventnumber;
    public int eventclass;
    public DateTime eventtime;
    public string workitem;
    public string processortype;
    public string processorid;
    public string processorname;
    public string title;
    public string body;
}
