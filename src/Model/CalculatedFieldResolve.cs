/*
 * Pairs a calculated field with two expressions, a conflict flag and an action as plain get/set
 * properties holding no logic.
 */
using System;
using Valvovo.Printing.Configuration;

namespace Valvovo.Printing.Model
{
    public sealed class CalculatedFieldResolve
    {
        CalculatedField _field;
        /// <summary>
        /// Kept separately from Field.Title, so the two can differ.
        /// </summary>
        string _title;
        string _fileExpression;
        string _dbExpression;
        /// <summary>
        /// Stored as given and not computed by comparing FileExpression with DbExpression.
        /// </summary>
        bool _conflict;
        /// <summary>
        /// Holds its type's default until a caller assigns it.
        /// </summary>
        CalculatedFieldResolveAction _action;

        public CalculatedField Field
        {
            get { return _field; }
            set { _field = value; }
        }
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string FileExpression
        {
            get { return _fileExpression; }
            set { _fileExpression = value; }
        }
        public string DbExpression
        {
            get { return _dbExpression; }
            set { _dbExpression = value; }
        }
        public bool Conflict
        {
            get { return _conflict; }
            set { _conflict = value; }
        }
        public CalculatedFieldResolveAction Action
        {
            get { return _action; }
            set { _action = value; }
        }
    }
}
