/*
 * The static constructor builds the name map once per process, and every lookup reads only that
 * map. GetFullType and IsNodeType query it directly. GetNode and GetNodeKind first turn the full
 * name into a Type, then create an instance or classify it. If scanning fails, the error is logged
 * and the map keeps whatever was added before the failure, so later names look unknown instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Web.Services.Processor;

namespace EVDEFEN.Agent.Schemes.Knowledge.Helpers;

/// <summary>
/// Maps a node type's short class name to its full type name, covering every Step, ICondition and
/// CandidateSelector subclass found under the EVDEFEN prefix.
/// </summary>
public static class SchemeNodeTypeHelper {
  private static readonly IDictionary<string, string> _typeMap;

  static SchemeNodeTypeHelper() {
    _typeMap = new Dictionary<string, string>();

    try {
      const string PREFIX = "EVDEFEN.";

      // DistinctBy removes same-name duplicates only within one category. A name already added by
      // an earlier category makes Add throw, which the catch turns into a logged error and a
      // partly filled map.
      var types = ReflectionFinder.CollectAllSubclassTypeInfo<Step>(PREFIX).DistinctBy(n => n.Name).ToArray();
      types.ForEach(n => _typeMap.Add(n.Name, n.GetFullName()));

      types = ReflectionFinder.CollectAllSubclassTypeInfo<ICondition>(PREFIX).DistinctBy(n => n.Name).ToArray();
      types.ForEach(n => _typeMap.Add(n.Name, n.GetFullName()));

      types = ReflectionFinder.CollectAllSubclassTypeInfo<CandidateSelector>(PREFIX).DistinctBy(n => n.Name).ToArray();
      types.ForEach(n => _typeMap.Add(n.Name, n.GetFullName()));
    } catch (Exception ex) {
      var logger = Log.ForContext(typeof(SchemeNodeTypeHelper));
      logger.Error(ex, "Unable to get list of steps and conditions.");
    }
  }

  public static bool IsNodeType(string nodeTypeName) {
    if (string.IsNullOrEmpty(nodeTypeName)) {
      return false;
    }
    
    return _typeMap.ContainsKey(nodeTypeName);
  }

  public static string GetFullType(string typeName) {
    // Unlike IsNodeType, this method does not guard against null, and a null name makes the
    // dictionary lookup throw.
    return _typeMap.TryGetValue(typeName, out var fullTypeName) ? fullTypeName : default;
  }

  /// <summary>
  /// Throws if no instance is created or if the instance is not a T.
  /// </summary>
  public static T GetNode<T>(string nodeTypeName) where T : class {
    var nodeType = GetNodeType(nodeTypeName);
    var node = ProcessorService.CreateModel(nodeType);
    if (node == null) {
      throw new Exception($"Unable to instantiate {nodeTypeName}.");
    }

    if (node is not T obj) {
      throw new Exception($"{nodeTypeName} is not object of {typeof(T)} class.");
    }

    return obj;
  }

  public static string GetNodeTypeName(NodeKind nodeKind) {
    return nodeKind switch {
      NodeKind.Step => "step",
      NodeKind.Condition => "condition",
      NodeKind.CandidateSelector => "candidate selector",
      _ => throw new Exception($"Unsupported {nodeKind}.")
    };
  }

  /// <summary>
  /// Returns Unknown when the name is not mapped or its Type cannot be resolved. Step is checked
  /// first, then ICondition, then CandidateSelector.
  /// </summary>
  public static NodeKind GetNodeKind(string nodeTypeName) {
    var nodeType = GetNodeType(nodeTypeName);

    return
      nodeType == null
        ? NodeKind.Unknown
        : typeof(Step).IsAssignableFrom(nodeType)
          ? NodeKind.Step
          : typeof(ICondition).IsAssignableFrom(nodeType)
            ? NodeKind.Condition
            : typeof(CandidateSelector).IsAssignableFrom(nodeType)
              ? NodeKind.CandidateSelector
              : throw new Exception($"Unable to determine node kind of {nodeTypeName}.");
  }

  private static Type GetNodeType(string nodeTypeName) {
    var fullType = GetFullType(nodeTypeName);
    return fullType == null
      ? null
      : Type.GetType(fullType);
  }
}
