namespace EVDEFEN.Processor.WF{
 /// <summary>
 /// Created means the instance had no entry steps, so nothing ran; Queued means deferred execution.
 /// </summary>
 public enum RunSchemeInstanceResultEnum
   { /// <summary>
   /// нет блоков на входе 
   /// </summary>
     Created=0,
     /// <summary>
     /// выполнение началось 
     /// </summary>
     Started=1,
     /// <summary>
     /// добавлен в очередь на выполнение
     /// </summary>
     Queued=2,
   /// <summary>
   /// ошибка выполнения
   /// </summary>
     Error=3  
   }

}
