namespace EVDEFEN.Reports.V2.Renders
{
    /// <summary>
    /// Clase para aplicar logos, cabecera, márgenes, etc a un documento
    /// </summary>
    public abstract class DocumentInitializerBase
    {
    }
}
