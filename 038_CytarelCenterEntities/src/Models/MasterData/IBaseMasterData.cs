/*
 * Master-data entry with id, code, active flag and descriptions in English, German, French and
 * Italian, plus the inherited audit fields.
 */
using System;
using Cytarel.Center.Entities;

namespace Cytarel.Center.Entities.Models.MasterData
{
    public interface IBaseMasterData : IBaseEntity
    {
        Guid Id { get; set; }

        string Code { get; set; }

        bool IsActive { get; set; }

        string DescEn { get; set; }

        string DescDe { get; set; }

        string DescFr { get; set; }

        string DescIt { get; set; }
    }
}
