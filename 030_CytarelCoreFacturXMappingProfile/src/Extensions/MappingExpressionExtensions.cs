using AutoMapper;

namespace Cytarel.Core.FacturX.Mapping.Extensions
{
  internal static class MappingExpressionExtensions
  {
    /// <summary>
    /// Ignores every destination member that is not configured explicitly, so that AutoMapper
    /// leaves what a ConstructUsing built untouched.
    /// </summary>
    internal static IMappingExpression<TSource, TDestination> IgnoreAllUnmapped<TSource, TDestination>(
      this IMappingExpression<TSource, TDestination> expression)
    {
      expression.ForAllOtherMembers(opt => opt.Ignore());
      return expression;
    }
  }
}
