/*
 * Builds, for one reporting month, the tax-at-source salary elements of the output: one
 * TaxAtSourceSalaryType per canton that the calculator lists for filter.Qst_Month and the filter
 * enables, ordered by canton short code. Visit calls TaxAtSourceSalaryTags, which fills each
 * element through the *Tag helpers, and every value comes from the shared Calculator, keyed by
 * canton and month. While building, the helpers also post current-month, yearly and correction
 * totals to the shared Totalizer, so building an element and recording its totals happen in one
 * pass. Many generated types set their *Specified flags through PropertyChanged handlers, which
 * must be attached before the properties are assigned.
 */
using ELMStart.DataProcessing.Base;
using ELMStart.DataProcessing.Totals.Base;
using ELMStart.Helper;
using ELMStart.Model;
using cytarel.elm.data;
using System;
using System.Collections.Generic;
using static ELMStart.Helper.Tools;

namespace ELMStart.DataProcessing
{
    public class QstVisitor : AbstractVisitor<TaxAtSourceSalaryType, IQstCalculator, IQstTotalizer>
    {
        public QstVisitor(IQstCalculator calculator, IQstTotalizer totalizer) : base(calculator, totalizer)
        {
            
        }

        /// <summary>
        /// Returns an empty array, never null, when no canton passes the filter; Visit turns that
        /// case into null.
        /// </summary>
        public TaxAtSourceSalaryType[] TaxAtSourceSalaryTags(ELM.FilterData filter)
        {
            // CantonList takes the reporting month, so which cantons appear depends on
            // filter.Qst_Month.
            List<CantonData> cl = Calculator.CantonList(filter.Qst_Month);
            // Sorts the calculator's list in place by CantonShort with string.CompareTo, so for
            // example AG comes before ZH whatever order CantonList returned.
            cl.Sort((CantonData kt1, CantonData kt2) => { return kt1.CantonShort.CompareTo(kt2.CantonShort); });

            List<TaxAtSourceSalaryType> taxAtSourceSalaryList = new List<TaxAtSourceSalaryType>();
           
            foreach (CantonData canton in cl)
            {
                // Cantons whose type is not enabled in the filter produce neither an element nor
                // any totals.
                if (FilterCanton(canton, filter))
                {
                    // Object-initializer members run in the order written, so CurrentTag runs
                    // first and CorrectionTags, CorrectionConfirmedTags and RecapitulationTag post
                    // their correction and yearly totals to the Totalizer before the counter and
                    // current-month totals below are recorded. The id reference is "#Kanton" plus
                    // the short code, e.g. ZH gives "#KantonZH". AdditionalParticularsTag is
                    // rebuilt for every canton, so the calculator is queried again each time.
                    TaxAtSourceSalaryType taxAtSourceSalaryType = new TaxAtSourceSalaryType
                    {
                        institutionIDRef = "#Kanton" + canton.CantonShort,
                        AdditionalParticulars = AdditionalParticularsTag(filter),
                        TaxAtSourceCanton = canton.CantonType,
                        TaxAtSourceMunicipalityID = Calculator.GetMunicipalityId(canton, filter.Qst_Month),
                        CurrentMonth =  filter.Qst_Month.ToString("yyyy-MM"),
                        Current = CurrentTag(canton, filter.Qst_Month),
                        Correction = CorrectionTags(canton, filter.Qst_Month),
                        CorrectionConfirmed = CorrectionConfirmedTags(canton, filter.Qst_Month),
                        History = HistoryTags(canton, filter.Qst_Month),
                        Recapitulation = RecapitulationTag(canton, filter.Qst_Month)
                    };

                    taxAtSourceSalaryList.Add(taxAtSourceSalaryType);

                    // Counted once per emitted element, after the element has been added to the
                    // list.
                    Totalizer.IncrementTaxAtSourceSalaryCounter();

                    // Totals dieses Monats
                    if (taxAtSourceSalaryType.Current != null)
                    {
                        // Current is null when the calculator's conditions for a current block
                        // fail. Otherwise the totals take earning and tax from the block itself,
                        // and the commission is fetched separately because the block does not
                        // carry one.
                        QstSalaryTotals totalsCurrentMonth = new QstSalaryTotals
                        {
                            Month = filter.Qst_Month,
                            TaxableEarnings = taxAtSourceSalaryType.Current.TaxableEarning,
                            TaxAtSource = taxAtSourceSalaryType.Current.TaxAtSource,
                            Commission = Calculator.GetComission(filter.Qst_Month, canton)
                        };
                        Totalizer.AddTotalsCurrentMonth(totalsCurrentMonth, canton);
                    }
                    else
                    {
                        // A canton without a current block still gets a current-month totals entry
                        // built from Cvt2DecimalForm(0) values, so every canton that passes the
                        // filter is posted to AddTotalsCurrentMonth once per call.
                        QstSalaryTotals totalsCurrentMonth = new QstSalaryTotals
                        {
                            Month = filter.Qst_Month,
                            TaxableEarnings = Tools.Cvt2DecimalForm(0),
                            TaxAtSource = Tools.Cvt2DecimalForm(0),
                            Commission = Tools.Cvt2DecimalForm(0)
                        };
                        Totalizer.AddTotalsCurrentMonth(totalsCurrentMonth, canton);
                    }
                }
            }

            return taxAtSourceSalaryList.ToArray();
        }

        /// <summary>
        /// Turns an empty result into null, so callers get either at least one element or null.
        /// </summary>
        public override TaxAtSourceSalaryType[] Visit(ELM.FilterData filter)
        {
            TaxAtSourceSalaryType[] taxAtSourceSalaryTypes = TaxAtSourceSalaryTags(filter);

            if (taxAtSourceSalaryTypes.Length > 0)
            {
                return taxAtSourceSalaryTypes;
            }

            return null;
        }

        /// <summary>
        /// Builds the person's additional particulars. Nothing here depends on the canton, and only
        /// Concubinage uses the month. The handler maps an assignment to its *Specified flag, so a
        /// flag is set only for a property actually assigned below. Annuity, MarriagePartner and
        /// Children have no case in the handler.
        /// </summary>
        public AdditionalParticularsType AdditionalParticularsTag(ELM.FilterData filter)
        {
            AdditionalParticularsType additionalParticularsType = new AdditionalParticularsType();
            additionalParticularsType.PropertyChanged += (sender, args) =>
            {
                AdditionalParticularsType self = sender as AdditionalParticularsType;

                switch (args.PropertyName)
                {
                    case nameof(AdditionalParticularsType.Denomination):
                        self.DenominationSpecified = true;
                        break;

                    case nameof(AdditionalParticularsType.Employment):
                        self.EmploymentSpecified = true;
                        break;

                    case nameof(AdditionalParticularsType.OtherActivities):
                        self.OtherActivitiesSpecified = true;
                        break;

                    case nameof(AdditionalParticularsType.Concubinage):
                        self.ConcubinageSpecified = true;
                        break;
                }
            };

            // Denomination and Employment are always assigned, so their flags are set whenever
            // those properties raise PropertyChanged. OtherActivities and Concubinage are assigned
            // only when the calculator returns a value, which leaves their flags unset otherwise.
            additionalParticularsType.Denomination = Calculator.GetDenomination();
            additionalParticularsType.Annuity = Calculator.GetAnnuity();
            additionalParticularsType.Employment = Calculator.GetEmployment();


            OtherActivitiesType? otherActivitiesType = Calculator.GetOtherActivities();

            if (otherActivitiesType != null)
            {
                additionalParticularsType.OtherActivities = otherActivitiesType.Value;
            }

            ConcubinageType? concubinageType = Calculator.GetConcubinage(filter.Qst_Month);

            if (concubinageType != null)
            {
                additionalParticularsType.Concubinage = concubinageType.Value;
            }

            // Null unless the civil status is married or registered partnership; in that case
            // MarriagePartner stays unassigned.
            MarriagePartnerType marriagePartnerType = MarriagePartnerTag();

            if (marriagePartnerType != null)
            {
                additionalParticularsType.MarriagePartner = marriagePartnerType;
            }

            // Children is always an array, and it is empty when the calculator lists no child.
            additionalParticularsType.Children = ChildrenTag();

            return additionalParticularsType;
        }

        /// <summary>
        /// Builds one ChildType per id from GetChildList, in list order, passing each id back to
        /// the calculator to fetch that child's fields. Birth, start and end dates are set only
        /// when the calculator returns one. Only DateOfBirth and End have a *Specified case in the
        /// handler, so Start is assigned without any flag.
        /// </summary>
        public ChildType[] ChildrenTag()
        {
            List<int> list = Calculator.GetChildList();

            List<ChildType> childTypeList = new List<ChildType>();

            for(int i = 0; i < list.Count; i++)
            {
                ChildType child = new ChildType();
                // The handler is attached before any property is set, so assigning DateOfBirth or
                // End marks the matching flag.
                child.PropertyChanged += (sender, args) =>
                {
                    ChildType self = sender as ChildType;

                    switch (args.PropertyName)
                    {
                        case nameof(ChildType.DateOfBirth):
                            self.DateOfBirthSpecified = true;
                            break;

                        case nameof(ChildType.End):
                            self.EndSpecified = true;
                            break;
                    }
                };

                child.Firstname = Calculator.GetChildFirstName(list[i]);
                child.Lastname = Calculator.GetChildLastName(list[i]);

                DateTime? dateOfBirth = Calculator.GetChildBirthdate(list[i]);

                if (dateOfBirth != null)
                {
                    child.DateOfBirth = dateOfBirth.Value;
                }

                DateTime? startDate = Calculator.GetChildStartDate(list[i]);

                if (startDate != null)
                {
                    child.Start = startDate.Value;
                }

                DateTime? endDate = Calculator.GetChildEndDate(list[i]);

                if (endDate != null)
                {
                    child.End = endDate.Value;
                }

                childTypeList.Add(child);
            }

            return childTypeList.ToArray();
        }

        /// <summary>
        /// Any status other than the two listed falls out of the switch and returns null. For a
        /// partner, the address is always filled and Payment may be null.
        /// </summary>
        public MarriagePartnerType MarriagePartnerTag()
        {
            switch (Calculator.GetCivilStatus())
            {
                case CivilStatusType.married:
                case CivilStatusType.registeredPartnership:
                    return new MarriagePartnerType
                    {
                        SocialInsuranceIdentification = Calculator.GetSocialInsuranceIdentificationPartner(),
                        Lastname = Calculator.GetLastNamePartner(),
                        Firstname = Calculator.GetFirstNamePartner(),
                        DateOfBirth = Calculator.GetDateOfBirthPartner(),
                        SeparateAddress = SeparateAddressTag(),
                        Payment = PartnerPaymentTag()
                    };
            }

            return null;
        }

        /// <summary>
        /// Always returns an address. GetIsSeparateAddress decides which of the two source
        /// addresses supplies all five fields, so fields are never mixed between them.
        /// </summary>
        public AddressType SeparateAddressTag()
        {
            AddressType addressType = new AddressType();

            if (Calculator.GetIsSeparateAddress())
            {
                addressType.Street = Calculator.GetStreetSeparateAddress();
                addressType.ComplementaryLine = Calculator.GetComplementaryLineSeparateAddress();
                addressType.ZIPCode = Calculator.GetZipCodeSeparateAddress();
                addressType.City = Calculator.GetCitySeparateAddress();
                addressType.Country = Calculator.GetCountrySeparateAddress();
            }
            else
            {
                addressType.Street = Calculator.GetStreetResidenceAddress();
                addressType.ComplementaryLine = Calculator.GetComplementaryLineResidenceAddress();
                addressType.ZIPCode = Calculator.GetZipCodeResidenceAddress();
                addressType.City = Calculator.GetCityResidenceAddress();
                addressType.Country = Calculator.GetCountryResidenceAddress();
            }

            return addressType;
        }

        public PartnerPaymentType PartnerPaymentTag()
        {
            // Income type 0 means no payment element at all. Types 1 and 2 both build a
            // WorkOrCompensatoryType and differ only in the element name, and type 3 gives an
            // empty NoIncome element. Any other value, such as 4, returns a PartnerPaymentType
            // whose ItemElementName and Item this method leaves unset.
            int incomeType = Calculator.GetIncomeTypePartner();

            if (incomeType == 0)
            {
                return null;
            }

            PartnerPaymentType partnerPaymentType = new PartnerPaymentType();

            switch (incomeType)
            {
                case 1:
                    partnerPaymentType.ItemElementName = ItemChoiceType.Compensatory;
                    partnerPaymentType.Item = WorkOrCompensatoryTag();
                    break;
                case 2:
                    partnerPaymentType.ItemElementName = ItemChoiceType.Work;
                    partnerPaymentType.Item = WorkOrCompensatoryTag();
                    break;
                case 3:
                    partnerPaymentType.ItemElementName = ItemChoiceType.NoIncome;
                    partnerPaymentType.Item = new EmptyType1();
                    break;
            }

            return partnerPaymentType;
        }

        /// <summary>
        /// Returns null either when the calculator reports the special postpayment case for the
        /// month or when entry, mutation and withdrawal are all empty.
        /// </summary>
        public DeclarationCategoryType DeclarationCategoryTag(CantonData canton, DateTime qstMonth)
        {
            if (Calculator.HasPostpaymentSpecial(qstMonth)) // Gmde Sondersteuerpflichtige 04 der abz. Steuer
            {
                return null;
            }

            DeclarationCategoryType declarationCategoryType = new DeclarationCategoryType
            {
                Entry = EntryTag(canton, qstMonth),
                Mutation = MutationTag(canton, qstMonth),
                Withdrawal = WithdrawalTag(canton, qstMonth)
            };

            // MutationTag always returns an array, so an empty mutation list is detected by its
            // length. With the null-conditional, a null Mutation would make this test false
            // instead of throwing.
            if (declarationCategoryType.Entry == null &&
                declarationCategoryType.Mutation?.Length == 0 && 
                declarationCategoryType.Withdrawal == null) 
            {
                return null;
            }

            return declarationCategoryType;
        }

        /// <summary>
        /// Returns null when the calculator has no entry reason for this canton and month. The
        /// valid-as-of date comes from GetValidAsOfEntry, which takes only the month. It is fetched
        /// before the null check, so the calculator is queried for it even when no entry element
        /// results.
        /// </summary>
        public DeclarationCategoryDetailEntryType EntryTag(CantonData canton, DateTime qstMonth)
        {
            DeclarationCategoryDetailEntryType declarationCategoryDetailEntryType = new DeclarationCategoryDetailEntryType();

            DeclarationCategoryReasonEntryType? reasonEntry = Calculator.GetEntryReason(canton, qstMonth);
            DateTime validAsOfEntry = Calculator.GetValidAsOfEntry(qstMonth);

            if (reasonEntry == null)
                return null;

            declarationCategoryDetailEntryType.Reason = reasonEntry.Value;
            declarationCategoryDetailEntryType.ValidAsOf = validAsOfEntry;

            return declarationCategoryDetailEntryType;
        }

        /// <summary>
        /// Tests every value of DeclarationCategoryReasonMutationType in enum order. Each value the
        /// calculator reports for the month yields one mutation, and every mutation is dated
        /// qstMonth itself. The result is an empty array when no reason applies.
        /// </summary>
        public DeclarationCategoryDetailMutationType[] MutationTag(CantonData canton, DateTime qstMonth)
        {
            List<DeclarationCategoryDetailMutationType> declarationCategoryDetailMutationTypeList = new List<DeclarationCategoryDetailMutationType>();

            foreach (DeclarationCategoryReasonMutationType mutationReason in (DeclarationCategoryReasonMutationType[])Enum.GetValues(typeof(DeclarationCategoryReasonMutationType)))
            {
                if (Calculator.HasMutationReason(mutationReason, qstMonth))
                {
                    DeclarationCategoryDetailMutationType declarationCategoryDetailMutationType = new DeclarationCategoryDetailMutationType
                    {
                        Reason = mutationReason,
                        ValidAsOf = qstMonth
                    };

                    declarationCategoryDetailMutationTypeList.Add(declarationCategoryDetailMutationType);
                }
            }

            return declarationCategoryDetailMutationTypeList.ToArray();
        }

        /// <summary>
        /// Returns null when the calculator has no withdrawal reason for this canton and month.
        /// </summary>
        public DeclarationCategoryDetailWithdrawalType WithdrawalTag(CantonData canton, DateTime qstMonth)
        {
            DeclarationCategoryDetailWithdrawalType declarationCategoryDetailWithdrawalType = new DeclarationCategoryDetailWithdrawalType();

            DeclarationCategoryReasonWithdrawalType? declarationCategoryReasonWithdrawalType = Calculator.GetWithdrawalReason(canton, qstMonth);

            if (declarationCategoryReasonWithdrawalType == null)
                return null;

            declarationCategoryDetailWithdrawalType.Reason = declarationCategoryReasonWithdrawalType.Value;

            // A company withdrawal is dated with the exit date the calculator finds between the first
            // and last day of the month. Any other reason is dated the day before qstMonth. If
            // qstMonth is the 1st, for example 2024-03-01, that gives the last day of the previous
            // month, 2024-02-29.
            if (declarationCategoryDetailWithdrawalType.Reason == DeclarationCategoryReasonWithdrawalType.withdrawalCompany)
            {
                declarationCategoryDetailWithdrawalType.ValidAsOf = Calculator.GetExitDate(ConvertToFirstDayOfMonth(qstMonth), ConvertToLastDayOfMonth(qstMonth));
            }
            else
            {
                declarationCategoryDetailWithdrawalType.ValidAsOf = qstMonth.AddDays(-1);
            }

            return declarationCategoryDetailWithdrawalType;
        }

        /// <summary>
        /// Builds the partner's work or compensatory details. A DateTime.MinValue from
        /// GetStartPartner or GetEndPartner means no date, so that property stays unassigned.
        /// Employment is always assigned and flagged, End is flagged only when a real end date is
        /// assigned, and Start has no case in the handler.
        /// </summary>
        public WorkOrCompensatoryType WorkOrCompensatoryTag()
        {
            WorkOrCompensatoryType workOrCompensatoryType = new WorkOrCompensatoryType();
            workOrCompensatoryType.PropertyChanged += (sender, args) =>
            {
                WorkOrCompensatoryType self = sender as WorkOrCompensatoryType;

                switch (args.PropertyName)
                {
                    case nameof(WorkOrCompensatoryType.Employment):
                        self.EmploymentSpecified = true;
                        break;

                    case nameof(WorkOrCompensatoryType.End):
                        self.EndSpecified = true;
                        break;
                }
            };

            workOrCompensatoryType.Employment = Calculator.GetEmploymentPartner();
            workOrCompensatoryType.Workplace = Calculator.GetWorkplacePartner();
            DateTime startDate = Calculator.GetStartPartner();
            if (!startDate.Equals(DateTime.MinValue))
            {
                workOrCompensatoryType.Start = startDate;
            }
            DateTime endDate = Calculator.GetEndPartner();
            if (!endDate.Equals(DateTime.MinValue))
            {
                workOrCompensatoryType.End = endDate;
            }

            return workOrCompensatoryType;
        }

        /// <summary>
        /// Returns null when CheckConditionsForCurrent fails, and TaxAtSourceSalaryTags then posts
        /// zero current-month totals instead. AscertainedTaxableEarningSpecified is set to true
        /// directly, so the ascertained earning is always marked here, whereas in corrections the
        /// flag depends on the value.
        /// </summary>
        public TaxAtSourceCurrentType CurrentTag(CantonData canton, DateTime qstMonth)
        {
            if (!Calculator.CheckConditionsForCurrent(canton, qstMonth))
                return null;

            return new TaxAtSourceCurrentType
            {
                workplaceIDRef = Calculator.GetWorkplaceId(canton, qstMonth),
                TaxableEarning = Calculator.GetTaxableEarning(canton, qstMonth),
                AscertainedTaxableEarning = Calculator.GetAscertainedTaxableEarning(canton, qstMonth),
                AscertainedTaxableEarningSpecified = true,
                TaxAtSource = Calculator.GetTaxAtSource(canton, qstMonth),
                DeclarationCategory = DeclarationCategoryTag(canton, qstMonth),
                Residence = ResidenceTag(qstMonth),
                TaxAtSourceCategory = TaxAtSourceCategoryTag(qstMonth)
            };
        }

        /// <summary>
        /// Chooses between a tax code and a predefined category from the month's special code.
        /// Convert.ToInt32 parses the string, so "04" counts as 4 and a null string as 0, while a
        /// non-numeric string throws FormatException. Codes 0 and 4 take their code from
        /// GetQstCode. Codes 1 to 3 map to Item1 to Item3, and any other value, e.g. 5, gets a null
        /// Item from MapCodeCategory.
        /// </summary>
        public TaxAtSourceCategoryType TaxAtSourceCategoryTag(DateTime currentMonth)
        {
            string predefinedCategory = Calculator.GetSpecialCode(currentMonth);
            TaxAtSourceCategoryType currentTaxAtSourceCategoryType = new TaxAtSourceCategoryType();


            if (Convert.ToInt32(predefinedCategory) == 0 || Convert.ToInt32(predefinedCategory) == 4)
            {
                currentTaxAtSourceCategoryType.ItemElementName = ItemChoiceType1.TaxCode;
                currentTaxAtSourceCategoryType.Item = Calculator.GetQstCode(currentMonth);
            }
            else
            {
                currentTaxAtSourceCategoryType.ItemElementName = ItemChoiceType1.CategoryPredefined;
                currentTaxAtSourceCategoryType.Item = MapCodeCategory(predefinedCategory);
            }

            return currentTaxAtSourceCategoryType;
        }

        /// <summary>
        /// The residence items come straight from the calculator for the month, and the canton
        /// plays no part.
        /// </summary>
        public TaxAtSourceResidenceType ResidenceTag(DateTime currentMonth)
        {
            return new TaxAtSourceResidenceType
            {
                Items = Calculator.GetResidence(currentMonth)
            };
        }

        /// <summary>
        /// Emits one recapitulation per period the calculator returns for the canton and month, and
        /// posts one yearly totals entry per period to the Totalizer.
        /// </summary>
        public TaxAtSourceRecapitulationType[] RecapitulationTag(CantonData canton, DateTime qstMonth)
        {
            List<TaxAtSourceRecapitulationType> taxAtSourceRecapitulationTypeList = new List<TaxAtSourceRecapitulationType>();

            foreach (TaxCodePeriodItem tax in Calculator.GetPeriodsForCanton(qstMonth, canton))
            {
                TaxAtSourceRecapitulationType taxAtSourceRecapitulationType = new TaxAtSourceRecapitulationType();
                // Each cumulative amount below is marked specified only when it is non-zero, so
                // zero amounts are left out of the XML. The handler must be attached before the
                // assignments below for this to work.
                taxAtSourceRecapitulationType.PropertyChanged += (sender, args) =>
                {
                    TaxAtSourceRecapitulationType self = sender as TaxAtSourceRecapitulationType;

                    switch (args.PropertyName)
                    {
                        case nameof(TaxAtSourceRecapitulationType.ChurchTaxCumulative):
                            if (self.ChurchTaxCumulative != 0)
                            {
                                self.ChurchTaxCumulativeSpecified = true;
                            }
                            break;

                        case nameof(TaxAtSourceRecapitulationType.TerminationPayCumulative):
                            if (self.TerminationPayCumulative != 0)
                            {
                                self.TerminationPayCumulativeSpecified = true;
                            }
                            break;

                        case nameof(TaxAtSourceRecapitulationType.SporadicBenefitsCumulative):
                            if (self.SporadicBenefitsCumulative != 0)
                            {
                                self.SporadicBenefitsCumulativeSpecified = true;
                            }
                            break;

                        case nameof(TaxAtSourceRecapitulationType.OwnershipRightCumulative):
                            if (self.OwnershipRightCumulative != 0)
                            {
                                self.OwnershipRightCumulativeSpecified = true;
                            }
                            break;

                        case nameof(TaxAtSourceRecapitulationType.BoardOfDirectorsRemunerationCumulative):
                            if (self.BoardOfDirectorsRemunerationCumulative != 0)
                            {
                                self.BoardOfDirectorsRemunerationCumulativeSpecified = true;
                            }
                            break;

                        case nameof(TaxAtSourceRecapitulationType.FamilyIncomeCumulative):
                            if (self.FamilyIncomeCumulative != 0)
                            {
                                self.FamilyIncomeCumulativeSpecified = true;
                            }
                            break;

                        case nameof(TaxAtSourceRecapitulationType.ChargesEffectiveCumulative):
                            if (self.ChargesEffectiveCumulative != 0)
                            {
                                self.ChargesEffectiveCumulativeSpecified = true;
                            }
                            break;

                        case nameof(TaxAtSourceRecapitulationType.ChargesLumpSumCumulative):
                            if (self.ChargesLumpSumCumulative != 0)
                            {
                                self.ChargesLumpSumCumulativeSpecified = true;
                            }
                            break;
                    }
                };

                // Workplace and last tax rate are taken at the period's end (Period.until),
                // whereas GrantTaxAtSourceCode below depends only on qstMonth.
                taxAtSourceRecapitulationType.lastWorkplaceIDRef = Calculator.GetWorkplaceId(canton, tax.Period.until);
                taxAtSourceRecapitulationType.Period = tax.Period;
                taxAtSourceRecapitulationType.LastTax = Calculator.GetLastTaxRate(tax.Period.until);
                taxAtSourceRecapitulationType.TaxableEarningCumulative = Calculator.GetRecapFigureForCanton(tax.Period, canton, 1); // 1 = steuerbares Einkommen
                taxAtSourceRecapitulationType.TaxAtSourceCumulative = Calculator.GetRecapFigureForCanton(tax.Period, canton, 2); // 2 = Quellensteuer
                // Figures 3 to 10 come from GetSalaryRecapByFigure, while figures 1 and 2 above
                // come from GetRecapFigureForCanton.
                taxAtSourceRecapitulationType.ChurchTaxCumulative = Calculator.GetSalaryRecapByFigure(tax.Period, canton, 3);
                taxAtSourceRecapitulationType.TerminationPayCumulative = Calculator.GetSalaryRecapByFigure(tax.Period, canton, 4);
                taxAtSourceRecapitulationType.SporadicBenefitsCumulative = Calculator.GetSalaryRecapByFigure(tax.Period, canton, 5);
                taxAtSourceRecapitulationType.OwnershipRightCumulative = Calculator.GetSalaryRecapByFigure(tax.Period, canton, 6);
                taxAtSourceRecapitulationType.BoardOfDirectorsRemunerationCumulative = Calculator.GetSalaryRecapByFigure(tax.Period, canton, 7);
                taxAtSourceRecapitulationType.FamilyIncomeCumulative = Calculator.GetSalaryRecapByFigure(tax.Period, canton, 8);
                taxAtSourceRecapitulationType.ChargesEffectiveCumulative = Calculator.GetSalaryRecapByFigure(tax.Period, canton, 9);
                taxAtSourceRecapitulationType.ChargesLumpSumCumulative = Calculator.GetSalaryRecapByFigure(tax.Period, canton, 10);
                taxAtSourceRecapitulationType.GrantTaxAtSourceCode = Calculator.HasGrantTaxCode(qstMonth);
                taxAtSourceRecapitulationType.WorkDaysCumulativeCH = Calculator.WorkdaysInCHCumulative(tax.Period, canton);

                taxAtSourceRecapitulationTypeList.Add(taxAtSourceRecapitulationType);

                // The yearly totals span from 1 January of qstMonth's year to
                // ConvertToLastDayOfMonth(qstMonth), whatever span the recapitulation period
                // itself covers. Earnings and tax are the cumulative figures just set, and the
                // commission is fetched separately from GetRecapFigureForCanton with its own
                // figure number.
                QstSalaryTotals totalsYear = new QstSalaryTotals();
                totalsYear.Period.from = new DateTime(qstMonth.Year, 1, 1);
                totalsYear.Period.until = ConvertToLastDayOfMonth(qstMonth);
                totalsYear.TaxableEarnings = taxAtSourceRecapitulationType.TaxableEarningCumulative;
                totalsYear.TaxAtSource = taxAtSourceRecapitulationType.TaxAtSourceCumulative;
                totalsYear.Commission = Calculator.GetRecapFigureForCanton(tax.Period, canton, 10000);

                Totalizer.AddTotalsYear(totalsYear, canton);
            }

            return taxAtSourceRecapitulationTypeList.ToArray();
        }

        /// <summary>
        /// Emits one history entry per period returned by GetPeriodsForCanton called with a third
        /// argument of true, unlike the call in RecapitulationTag. Each entry carries the period
        /// and either that period's tax code or a mapped predefined category.
        /// </summary>
        public TaxAtSourceHistoryType[] HistoryTags(CantonData canton, DateTime qstMonth)
        {
            List<TaxAtSourceHistoryType> taxAtSourceHistoryTypeList = new List<TaxAtSourceHistoryType>();

            foreach (TaxCodePeriodItem taxCodeItem in Calculator.GetPeriodsForCanton(qstMonth, canton, true))
            {
                TaxAtSourceHistoryType taxAtSourceHistoryType = new TaxAtSourceHistoryType
                {
                    Period = taxCodeItem.Period,
                    TaxAtSourceCategory = new TaxAtSourceCategoryType()
                };

                // The check compares text directly: "0" or "4" take the tax code. Any other string
                // goes to MapCodeCategory, which gives Item1 to Item3 for 1 to 3 and null
                // otherwise.
                if (taxCodeItem.PredefinedCategory == "0" || taxCodeItem.PredefinedCategory == "4")
                {
                    taxAtSourceHistoryType.TaxAtSourceCategory.Item = taxCodeItem.TaxCode;
                    taxAtSourceHistoryType.TaxAtSourceCategory.ItemElementName = ItemChoiceType1.TaxCode;
                }
                else
                {
                    taxAtSourceHistoryType.TaxAtSourceCategory.Item = MapCodeCategory(taxCodeItem.PredefinedCategory);
                    taxAtSourceHistoryType.TaxAtSourceCategory.ItemElementName = ItemChoiceType1.CategoryPredefined;
                }

                taxAtSourceHistoryTypeList.Add(taxAtSourceHistoryType);
            }

            return taxAtSourceHistoryTypeList.ToArray();
        }

        /// <summary>
        /// Builds correction elements only for the groups that are not confirm-only. Confirm-only
        /// groups are handled by CorrectionConfirmedTags, which fetches the same records
        /// separately. Returns null when the calculator returns null, when the array is empty and
        /// when every group is confirm-only.
        /// </summary>
        public TaxAtSourceCorrectionType[] CorrectionTags(CantonData canton, DateTime qstMonth)
        {
            CorrectionRecordGroup[] corrections = Calculator.GetCorrectionRecords(qstMonth, canton);
            
            if (corrections == null)
                return null;

            List<TaxAtSourceCorrectionType> correctionTypes = new List<TaxAtSourceCorrectionType>();

            foreach (CorrectionRecordGroup correction in corrections)
            {
                if (correction.ConfirmOnly)
                    continue;

                decimal commissionOld = 0;
                decimal commissionNew = 0;

                // CreateEmptyCorrectionTag attaches the *Specified handler to both the old and new
                // parts and sets Item to a TaxAtSourceCorrectionOldType, which the cast below
                // relies on. The month is taken from the old record.
                TaxAtSourceCorrectionType correctionType = CreateEmptyCorrectionTag();
                correctionType.Month = correction.Old.Month.ToString("yyyy-MM");

                TaxAtSourceCorrectionOldType old = (TaxAtSourceCorrectionOldType)correctionType.Item;
                old.TaxAtSourceCategory = TaxCategoryFromCorrection(correction.Old);

                // Old amounts are reversed only for the canton that held the old record. Example:
                // old in ZH with earning 1000, new in BE with 1200. Processed for ZH, old gets
                // -1000 and new gets 0 with a withdrawal; processed for BE, old gets 0 and new
                // gets 1200 with an entry.
                if (canton.CantonShort == correction.Old.Canton)
                {
                    // TaxableEarning is assigned before AscertainedTaxableEarning because the
                    // handler compares the two when the ascertained value is set; the same order
                    // is kept for the new part below.
                    old.TaxableEarning = -correction.Old.TaxableEarnings;
                    old.AscertainedTaxableEarning = -correction.Old.AscertainedEarning;
                    old.TaxAtSource = -correction.Old.TaxAmount;
                    commissionOld = -correction.Old.TaxCommission;
                }
                else
                {
                    old.TaxableEarning = Cvt2DecimalForm(0);
                    old.AscertainedTaxableEarning = Cvt2DecimalForm(0);
                    old.TaxAtSource = Cvt2DecimalForm(0);
                    commissionOld = Cvt2DecimalForm(0);
                }

                // Mutation reasons are attached whichever canton is processed. Entry or withdrawal
                // is added below, depending on whether this canton holds the new record.
                correctionType.New.DeclarationCategory = new DeclarationCategoryType
                {
                    Mutation = MutationReasonsFromCorrection(correction, canton)
                };
                correctionType.New.TaxAtSourceCategory = TaxCategoryFromCorrection(correction.New);

                if (canton.CantonShort == correction.New.Canton)
                {
                    correctionType.New.DeclarationCategory.Entry = EntryReasonFromCorrection(correction, canton);
                    correctionType.New.TaxableEarning = correction.New.TaxableEarnings;
                    correctionType.New.AscertainedTaxableEarning = correction.New.AscertainedEarning;
                    correctionType.New.TaxAtSource = correction.New.TaxAmount;
                    commissionNew = correction.New.TaxCommission;
                }
                else
                {
                    correctionType.New.DeclarationCategory.Withdrawal = WithdrawalReasonFromCorrection(correction, canton);
                    correctionType.New.TaxableEarning = Cvt2DecimalForm(0);
                    correctionType.New.AscertainedTaxableEarning = Cvt2DecimalForm(0);
                    correctionType.New.TaxAtSource = Cvt2DecimalForm(0);
                    commissionNew = Cvt2DecimalForm(0);
                }

                correctionTypes.Add(correctionType);

                // Totals der Korrekturen
                QstSalaryTotals correctionTotalsOld = new QstSalaryTotals
                {
                    Month = correction.Old.Month,
                    TaxableEarnings = old.TaxableEarning,
                    TaxAtSource = old.TaxAtSource,
                    Commission = commissionOld
                };

                // Old totals go to the old record's canton and new totals to the new record's
                // canton, not to the canton being processed, using the signed or zeroed amounts
                // set above. In the ZH/BE example, processing ZH posts -1000 to ZH and 0 to BE.
                QstSalaryTotals correctionTotalsNew = new QstSalaryTotals
                {
                    Month = correction.New.Month,
                    TaxableEarnings = correctionType.New.TaxableEarning,
                    TaxAtSource = correctionType.New.TaxAtSource,
                    Commission = commissionNew
                };

                // The canton records for the totalizer are rebuilt from the correction's short
                // codes, with the type looked up through Tools.GetKanton.
                CantonData correctionOldCanton = new CantonData
                {
                    CantonShort = correction.Old.Canton,
                    CantonType = ELMStart.Helper.Tools.GetKanton(correction.Old.Canton)
                };

                CantonData correctionNewCanton = new CantonData
                {
                    CantonShort = correction.New.Canton,
                    CantonType = ELMStart.Helper.Tools.GetKanton(correction.New.Canton)
                };

                Totalizer.AddCorrections(correctionTotalsOld, correctionOldCanton);
                Totalizer.AddCorrections(correctionTotalsNew, correctionNewCanton);
            }

            // An empty result becomes null, the same convention as in Visit.
            if (correctionTypes.Count > 0)
            {
                return correctionTypes.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Handles only confirm-only groups, taken from the same GetCorrectionRecords query that
        /// CorrectionTags makes. Each entry reports new minus old; e.g. old earning 1000 and new
        /// 1200 give 200. Unlike CorrectionTags, the amounts do not depend on which canton is being
        /// processed.
        /// </summary>
        public CorrectionConfirmedType[] CorrectionConfirmedTags(CantonData canton, DateTime qstMonth)
        {
            CorrectionRecordGroup[] corrections = Calculator.GetCorrectionRecords(qstMonth, canton);

            if (corrections == null)
                return null;

            List<CorrectionConfirmedType> correctionConfirmedTypes = new List<CorrectionConfirmedType>();

            foreach (CorrectionRecordGroup correction in corrections)
            {
                if (!correction.ConfirmOnly)
                    continue;

                CorrectionConfirmedType confirmType = new CorrectionConfirmedType
                {
                    Month = correction.Old.Month.ToString("yyyy-MM"),
                    TaxableEarning = correction.New.TaxableEarnings - correction.Old.TaxableEarnings,
                    TaxableEarningSpecified = true,
                    TaxAtSource = correction.New.TaxAmount - correction.Old.TaxAmount,
                    TaxAtSourceSpecified = true
                };
                correctionConfirmedTypes.Add(confirmType);

                // Totals der Korrekturen
                QstSalaryTotals correctionTotalsOld = new QstSalaryTotals
                {
                    Month = correction.Old.Month,
                    TaxableEarnings = -correction.Old.TaxableEarnings,
                    TaxAtSource = -correction.Old.TaxAmount,
                    Commission = -correction.Old.TaxCommission
                };

                // Totals post the old amounts negated to the old canton and the new amounts
                // unchanged to the new canton, both dated with the old record's month. In the
                // 1000/1200 example, -1000 and +1200 are posted. These canton records carry only
                // the short code.
                QstSalaryTotals correctionTotalsNew = new QstSalaryTotals
                {
                    Month = correction.Old.Month,
                    TaxableEarnings = correction.New.TaxableEarnings,
                    TaxAtSource = correction.New.TaxAmount,
                    Commission = correction.New.TaxCommission
                };

                CantonData correctionOldCanton = new CantonData
                {
                    CantonShort = correction.Old.Canton
                };

                CantonData correctionNewCanton = new CantonData
                {
                    CantonShort = correction.New.Canton
                };

                Totalizer.AddCorrections(correctionTotalsOld, correctionOldCanton);
                Totalizer.AddCorrections(correctionTotalsNew, correctionNewCanton);
            }

            if (correctionConfirmedTypes.Count > 0)
            {
                return correctionConfirmedTypes.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Returns true only when the canton's type is one of the 26 listed and the matching
        /// Qst_Kt_ flag of the filter is set. Any other type, or a cleared flag, gives false.
        /// </summary>
        private bool FilterCanton(CantonData canton, ELM.FilterData filter)
        {
            switch (canton.CantonType)
            {
                case CantonAddressType.AG:
                    if (filter.Qst_Kt_AG) { return true; }
                    break;
                case CantonAddressType.AI:
                    if (filter.Qst_Kt_AI) { return true; }
                    break;
                case CantonAddressType.AR:
                    if (filter.Qst_Kt_AR) { return true; }
                    break;
                case CantonAddressType.BE:
                    if (filter.Qst_Kt_BE) { return true; }
                    break;
                case CantonAddressType.BL:
                    if (filter.Qst_Kt_BL) { return true; }
                    break;
                case CantonAddressType.BS:
                    if (filter.Qst_Kt_BS) { return true; }
                    break;
                case CantonAddressType.FR:
                    if (filter.Qst_Kt_FR) { return true; }
                    break;
                case CantonAddressType.GE:
                    if (filter.Qst_Kt_GE) { return true; }
                    break;
                case CantonAddressType.GL:
                    if (filter.Qst_Kt_GL) { return true; }
                    break;
                case CantonAddressType.GR:
                    if (filter.Qst_Kt_GR) { return true; }
                    break;
                case CantonAddressType.JU:
                    if (filter.Qst_Kt_JU) { return true; }
                    break;
                case CantonAddressType.LU:
                    if (filter.Qst_Kt_LU) { return true; }
                    break;
                case CantonAddressType.NE:
                    if (filter.Qst_Kt_NE) { return true; }
                    break;
                case CantonAddressType.NW:
                    if (filter.Qst_Kt_NW) { return true; }
                    break;
                case CantonAddressType.OW:
                    if (filter.Qst_Kt_OW) { return true; }
                    break;
                case CantonAddressType.SG:
                    if (filter.Qst_Kt_SG) { return true; }
                    break;
                case CantonAddressType.SH:
                    if (filter.Qst_Kt_SH) { return true; }
                    break;
                case CantonAddressType.SO:
                    if (filter.Qst_Kt_SO) { return true; }
                    break;
                case CantonAddressType.SZ:
                    if (filter.Qst_Kt_SZ) { return true; }
                    break;
                case CantonAddressType.TG:
                    if (filter.Qst_Kt_TG) { return true; }
                    break;
                case CantonAddressType.TI:
                    if (filter.Qst_Kt_TI) { return true; }
                    break;
                case CantonAddressType.UR:
                    if (filter.Qst_Kt_UR) { return true; }
                    break;
                case CantonAddressType.VD:
                    if (filter.Qst_Kt_VD) { return true; }
                    break;
                case CantonAddressType.VS:
                    if (filter.Qst_Kt_VS) { return true; }
                    break;
                case CantonAddressType.ZG:
                    if (filter.Qst_Kt_ZG) { return true; }
                    break;
                case CantonAddressType.ZH:
                    if (filter.Qst_Kt_ZH) { return true; }
                    break;
                default:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Maps the new record's entry reason through Tools.MapEntryReason, and an unmapped reason
        /// gives null and so no entry element. The date is ConvertToFirstDayOfMonth of the group's
        /// ReasonsValidOf.
        /// </summary>
        private DeclarationCategoryDetailEntryType EntryReasonFromCorrection(CorrectionRecordGroup group, CantonData currentCanton)
        {
            DeclarationCategoryReasonEntryType? entryReason = Tools.MapEntryReason(group.New.EntryReason);
            if (!entryReason.HasValue)
                return null;

            return new DeclarationCategoryDetailEntryType
            {
                Reason = entryReason.Value,
                ValidAsOf = Tools.ConvertToFirstDayOfMonth(group.ReasonsValidOf),
            };
        }

        /// <summary>
        /// Checks each enum value in order against the new record's MutationReasons with
        /// Tools.IsMutationReasonSet. Every match is dated
        /// ConvertToFirstDayOfMonth(ReasonsValidOf), and the array is empty when no reason is set.
        /// </summary>
        private DeclarationCategoryDetailMutationType[] MutationReasonsFromCorrection(CorrectionRecordGroup group, CantonData currentCanton)
        {
            List<DeclarationCategoryDetailMutationType> mutationReasons = new List<DeclarationCategoryDetailMutationType>();
            foreach (DeclarationCategoryReasonMutationType mutationReason in (DeclarationCategoryReasonMutationType[])Enum.GetValues(typeof(DeclarationCategoryReasonMutationType)))
            {
                if (Tools.IsMutationReasonSet(group.New.MutationReasons, mutationReason))
                {
                    DeclarationCategoryDetailMutationType mutation = new DeclarationCategoryDetailMutationType
                    {
                        Reason = mutationReason,
                        ValidAsOf = Tools.ConvertToFirstDayOfMonth(group.ReasonsValidOf),
                    };
                    mutationReasons.Add(mutation);
                }
            }
            return mutationReasons.ToArray();
        }

        /// <summary>
        /// Called from CorrectionTags only when the processed canton does not hold the new record.
        /// An unmapped withdrawal reason gives null.
        /// </summary>
        private DeclarationCategoryDetailWithdrawalType WithdrawalReasonFromCorrection(CorrectionRecordGroup group, CantonData currentCanton)
        {
            DeclarationCategoryReasonWithdrawalType? withdrawalReason = Tools.MapWithdrawalReason(group.New.WithdrawlReason);
            if (!withdrawalReason.HasValue)
                return null;

            DateTime reasonValidOf;
            // If the canton changed and the processed canton held the old record, the date comes
            // from the month before ReasonsValidOf; otherwise it comes from ReasonsValidOf's own
            // month. Example: ReasonsValidOf in March, old ZH, new BE, processed for ZH, so
            // ConvertToLastDayOfMonth is given a February date.
            if (group.Old.Canton != group.New.Canton)
            {
                if (group.Old.Canton == currentCanton.CantonShort)
                {
                    reasonValidOf = Tools.ConvertToLastDayOfMonth(group.ReasonsValidOf.AddMonths(-1));
                }
                else
                {
                    reasonValidOf = Tools.ConvertToLastDayOfMonth(group.ReasonsValidOf);
                }

            }
            else
            {
                reasonValidOf = Tools.ConvertToLastDayOfMonth(group.ReasonsValidOf);
            }

            return new DeclarationCategoryDetailWithdrawalType
            {
                Reason = withdrawalReason.Value,
                ValidAsOf = reasonValidOf
            };
        }

        /// <summary>
        /// Converts the record's predefined category with Convert.ToInt64. Categories 0 and 4 carry
        /// the record's tax code, and 1 to 3 map to Item1 to Item3. Any other value leaves Item and
        /// ItemElementName at their defaults.
        /// </summary>
        private TaxAtSourceCategoryType TaxCategoryFromCorrection(CorrectionRecord record)
        {
            TaxAtSourceCategoryType category = new TaxAtSourceCategoryType();

            switch (Convert.ToInt64(record.PredefinedCategory))
            {
                case 0:
                case 4:
                    {
                        category.Item = record.TaxCode;
                        category.ItemElementName = ItemChoiceType1.TaxCode;
                        break;
                    }
                case 1:
                    {
                        category.Item = CategoryPredefinedType.Item1;
                        category.ItemElementName = ItemChoiceType1.CategoryPredefined;
                        break;
                    }
                case 2:
                    {
                        category.Item = CategoryPredefinedType.Item2;
                        category.ItemElementName = ItemChoiceType1.CategoryPredefined;
                        break;
                    }
                case 3:
                    {
                        category.Item = CategoryPredefinedType.Item3;
                        category.ItemElementName = ItemChoiceType1.CategoryPredefined;
                        break;
                    }
            }

            return category;
        }

        private TaxAtSourceCorrectionType CreateEmptyCorrectionTag()
        {
            // One local handler serves both the old and the new correction types, so it reads and
            // writes through dynamic. Taxable earning and tax are flagged on every assignment. The
            // ascertained earning is flagged only when it is non-zero and differs from
            // TaxableEarning at that moment: with earning 1200, an ascertained 1200 or 0 stays
            // unflagged, while 1300 is flagged.
            void changeListener(object sender, System.ComponentModel.PropertyChangedEventArgs args)
            {
                dynamic self = sender;

                switch (args.PropertyName)
                {
                    case nameof(TaxAtSourceCorrectionBaseType.TaxableEarning):
                        self.TaxableEarningSpecified = true;
                        break;

                    case nameof(TaxAtSourceCorrectionBaseType.AscertainedTaxableEarning):
                        if (self.AscertainedTaxableEarning != self.TaxableEarning && self.AscertainedTaxableEarning != 0)
                        {
                            self.AscertainedTaxableEarningSpecified = true;
                        }
                        break;

                    case nameof(TaxAtSourceCorrectionBaseType.TaxAtSource):
                        self.TaxAtSourceSpecified = true;
                        break;
                }
            }

            // Both parts exist from the start, so callers can set properties on Item and New
            // without null checks. The handler is attached right after, so every later assignment
            // updates the flags.
            TaxAtSourceCorrectionType correctionType = new TaxAtSourceCorrectionType
            {
                Item = new TaxAtSourceCorrectionOldType(),
                New = new TaxAtSourceCorrectionNewType()
            };
            correctionType.Item.PropertyChanged += changeListener;
            correctionType.New.PropertyChanged += changeListener;

            return correctionType;
        }

        /// <summary>
        /// Parses the code with Convert.ToInt64. Codes 1 to 3 map to Item1 to Item3, and every
        /// other value, including 0 and 4, returns null.
        /// </summary>
        private CategoryPredefinedType? MapCodeCategory(string predefinedCategory)
        {
            switch (Convert.ToInt64(predefinedCategory))
            {
                case 1:
                    return CategoryPredefinedType.Item1;
                case 2:
                    return CategoryPredefinedType.Item2;
                case 3:
                    return CategoryPredefinedType.Item3;
            }

            return null;
        }
    }
}
