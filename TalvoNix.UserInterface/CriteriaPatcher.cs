/*
 * Rewrites DevExpress filter criteria trees by walking them with the library's criteria visitor
 * base classes. CriteriaValuePatcher copies a tree while shifting each DateTime constant to local
 * time or to UTC. CriteriaPatcher either renames every property reference to one given name, or
 * prunes references to one property. A pruned reference comes back as null, and each enclosing
 * operator that loses a required operand also returns null, so the loss climbs toward the root.
 * Each public static method builds a fresh patcher holding its mode and runs Process on it, so no
 * state carries over between calls.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace TalvoNix.UserInterface
{
    #region CriteriaValuePatcher Class
    /// <summary>
    /// At most one of the two flags is set, by the factory method that created the instance; the
    /// constructor is private so no other mode can arise.
    /// </summary>
    class CriteriaValuePatcher : ClientCriteriaClonerBase.NoValuesCloneBase
    {
        private bool ConvertToLocalTime { get; set; }
        private bool ConvertToUtc { get; set; }

        private CriteriaValuePatcher() {}

        public static CriteriaOperator ToLocalTime(CriteriaOperator source)
        {
            return new CriteriaValuePatcher { ConvertToLocalTime = true }.Process(source);
        }

        public static CriteriaOperator ToUniversalTime(CriteriaOperator source)
        {
            return new CriteriaValuePatcher { ConvertToUtc = true }.Process(source);
        }

        /// <summary>
        /// A DateTime value becomes a new OperandValue converted per the mode. DateTime.ToLocalTime
        /// treats an Unspecified kind as UTC, ToUniversalTime treats it as local, and a value
        /// already of the target kind comes back unchanged. Any other value goes to the base
        /// cloner.
        /// </summary>
        public override CriteriaOperator Visit(OperandValue theOperand)
        {
            var value = theOperand.Value;
            if (value is System.DateTime)
            {
                var dateTime = (System.DateTime)value;
                if (ConvertToLocalTime)
                {
                    return new OperandValue(dateTime.ToLocalTime());
                }
                if (ConvertToUtc)
                {
                    return new OperandValue(dateTime.ToUniversalTime());
                }
            }
            return base.Visit(theOperand);
        }
    }
    #endregion // CriteriaValuePatcher Class

    #region CriteriaPatcher Class
    public class CriteriaPatcher : ClientCriteriaLazyPatcherBase.AggregatesCommonProcessingBase
    {
        #region Private Fields
        /// <summary>
        /// Exactly one of the two names is set, chosen by the replace flag in the constructor.
        /// </summary>
        private string PropertyToRemove;
        private string PropertyToReplace;
        private bool ReplaceProperty;
        #endregion // Private Fields

        #region Private Constructors
        private CriteriaPatcher(string property, bool replace)
        {
            ReplaceProperty = replace;
            if (replace)
            {
                PropertyToReplace = property;
            }
            else
            {
                PropertyToRemove = property;
            }
        }
        #endregion // Private Constructors

        #region Public Methods
        /// <summary>
        /// The match is one exact, case-sensitive string equality against each property name in the
        /// tree.
        /// </summary>
        public static CriteriaOperator Remove(CriteriaOperator source, string propertiesToRemove)
        {
            return new CriteriaPatcher(propertiesToRemove, false).Process(source);
        }

        /// <summary>
        /// Every property reference gets this name, whatever its old name was.
        /// </summary>
        public static CriteriaOperator Replace(CriteriaOperator source, string propertyToReplace)
        {
            return new CriteriaPatcher(propertyToReplace, true).Process(source);
        }
        #endregion // Public Methods

        #region Private Methods
        private static bool IsNull(CriteriaOperator theOperator)
        {
            return theOperator == null;
        }
        #endregion // Private Methods

        #region CriteriaPatcher Members
        /// <summary>
        /// In replace mode the visited node itself is renamed and returned. In remove mode a
        /// matching name yields null, which the operator visits below treat as a lost operand.
        /// Example: removing "Price" from [Price] &gt; 10 makes the left operand null, so the
        /// BinaryOperator visit returns null.
        /// </summary>
        public override CriteriaOperator Visit(OperandProperty theOperand)
        {
            if (ReplaceProperty)
            {
                theOperand.PropertyName = PropertyToReplace;
            }
            else if (PropertyToRemove == theOperand.PropertyName)
            {
                return null;
            }
            return theOperand;
        }

        /// <summary>
        /// An aggregate whose collection property is removed vanishes; in replace mode this Visit
        /// call renames that property instead. Otherwise the base visit decides: the same instance
        /// back means nothing inside changed and the aggregate stays, while any other result drops
        /// the whole aggregate.
        /// </summary>
        public override CriteriaOperator Visit(AggregateOperand theOperand)
        {
            if (!IsNull(theOperand.CollectionProperty) && IsNull(Visit(theOperand.CollectionProperty)))
            {
                return null;
            }
            var oper = base.Visit(theOperand);
            if (theOperand == oper)
            {
                return theOperand;
            }
            // If there is the AggregateOperand in the operands, returns null for the entire parent operator.
            return null;
        }

        /// <summary>
        /// All three parts must survive; losing any one drops the whole range test.
        /// </summary>
        public override CriteriaOperator Visit(BetweenOperator theOperator)
        {
            theOperator = (BetweenOperator)base.Visit(theOperator);
            if (IsNull(theOperator.BeginExpression) || IsNull(theOperator.EndExpression) || IsNull(theOperator.TestExpression))
            {
                return null;
            }
            return theOperator;
        }

        public override CriteriaOperator Visit(BinaryOperator theOperator)
        {
            theOperator = (BinaryOperator)base.Visit(theOperator);
            if (IsNull(theOperator.LeftOperand) || IsNull(theOperator.RightOperand))
            {
                return null;
            }
            return theOperator;
        }

        /// <summary>
        /// A function is kept only when the base visit returns the very same instance. Any change
        /// inside drops the whole call rather than running it with fewer arguments.
        /// </summary>
        public override CriteriaOperator Visit(FunctionOperator theOperator)
        {
            var oper = (FunctionOperator)base.Visit(theOperator);
            return theOperator != oper ? null : oper;
        }

        /// <summary>
        /// Losing the tested operand drops the test, and an unchanged operand collection keeps the
        /// original node. Otherwise removed entries are filtered out: none left gives null, and one
        /// left becomes an equality. Example: [Id] In (1, [X]) with X removed becomes [Id] = 1. The
        /// rebuilt node takes its left operand from the original operator.
        /// </summary>
        public override CriteriaOperator Visit(InOperator theOperator)
        {
            var oper = (InOperator)base.Visit(theOperator);
            if (IsNull(oper.LeftOperand))
            {
                return null;
            }
            if (theOperator.Operands == oper.Operands)
            {
                return theOperator;
            }
            var tmp = RemoveEmptyOperands(oper.Operands);
            if (tmp.Count == 0)
            {
                return null;
            }
            if (tmp.Count == 1)
            {
                return new BinaryOperator(theOperator.LeftOperand, tmp[0], BinaryOperatorType.Equal);
            }
            return new InOperator(theOperator.LeftOperand, tmp);
        }

        public override CriteriaOperator Visit(UnaryOperator theOperator)
        {
            theOperator = (UnaryOperator)base.Visit(theOperator);
            if (IsNull(theOperator.Operand))
            {
                return null;
            }
            return theOperator;
        }

        /// <summary>
        /// Returns a new collection holding the non-null entries in their original order; the
        /// source collection is not modified.
        /// </summary>
        static CriteriaOperatorCollection RemoveEmptyOperands(CriteriaOperatorCollection source)
        {
            var target = new CriteriaOperatorCollection();
            foreach (var oper in source)
            {
                if (!IsNull(oper))
                {
                    target.Add(oper);
                }
            }
            return target;
        }
        #endregion // CriteriaPatcher Members
    }
    #endregion // CriteriaPatcher Class
}
