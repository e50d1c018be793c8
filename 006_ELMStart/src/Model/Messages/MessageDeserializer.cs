/*
 * Loads one salary declaration XML file and turns it into an IMessageInfos model for display.
 * Along the way it checks the file against the schema, reads its main sections and attaches status
 * and result data from response files. CreateFromFile is the only public entry point: it loads and
 * checks the document, deserializes four sections, reads the status response once, and passes the
 * request and status into one of three builders. An AHV change message is chosen when a
 * distributor-processed AHVAVS addressee has zero total incomes. A Qst message is chosen when a
 * distributor-processed TaxAtSource addressee exists. Every other request becomes a yearly message
 * with one domain per addressee group. Response files are found in
 * Program.ELMMain.Transm.ResponseXmlPath by request ID suffix: "_1" holds the job key, "_2" the
 * status and "_3" followed by an institution ID the results, and the filename field is the only
 * state kept between calls.
 */
using ELMStart.Helper.JalriNia;
using ELMStart.Model.Messages.Institutions;
using Brirelio.DSMessages;
using cytarel.elm.data;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ELMStart.Model.Messages
{
    /// <summary>
    /// Each instance is bound to one file path, and each CreateFromFile call re-reads that file and
    /// the response directory.
    /// </summary>
    public class MessageDeserializer
    {
        /// <summary>
        /// Path of the declaration XML; CreateFromFile loads it and every message builder copies it
        /// into the message's Filename.
        /// </summary>
        private readonly string filename;

        public MessageDeserializer(string filename_)
        {
            this.filename = filename_;
        }

        /// <summary>
        /// Returns null in three cases: the file has no DeclareSalary element in the service
        /// namespace, its accounting period is not Program.ELMMain.Year, or an exception other than
        /// a schema validation exception occurs, which is first logged to a file on the desktop.
        /// Schema validation exceptions reach the caller instead.
        /// </summary>
        public IMessageInfos CreateFromFile()
        {
            try 
            {
                XmlDocument document = new XmlDocument();
                document.Load(this.filename);
                var messages = this.NodesByName(document, "DeclareSalary");
                // This check runs before validation, so a file with no DeclareSalary element in
                // the expected namespace is skipped without being validated. The break fires only
                // when a debugger is attached and does not change the null result.
                if (messages.Count() == 0) { if (Debugger.IsAttached) Debugger.Break(); return null; }

                // If validation raises XmlSchemaValidationException, the first catch passes it on
                // to the caller rather than logging it.
                cytarel.elm.data.proxy.validator.ElmValidator.Validate(document);
                
                // GetTag reads only the first element matching each type's XmlRoot name and
                // namespace. A section missing from the document comes back as null rather than
                // throwing here.
                var requestContext = GetTag<RequestContextType>(document);
                var job = GetTag<JobType>(document);
                var substitution = GetTag<SubstitutionType>(document);
                var salaryDeclaration = GetTag<SalaryDeclarationType>(document);

                // AccountingPeriod is parsed with int.Parse, so a non-numeric value throws
                // FormatException. A null salaryDeclaration throws NullReferenceException instead,
                // and both end in the general catch and a null return. A file whose period is one
                // year off from Program.ELMMain.Year is returned as null without logging.
                if (int.Parse(salaryDeclaration.GeneralSalaryDeclarationDescription.AccountingPeriod) != Program.ELMMain.Year) { return null; }

                var request = new DeclareSalaryRequest(requestContext, job, substitution, salaryDeclaration);

                // The status is null when no "_2" response file exists yet. Every builder below
                // treats a null status as "no plausibility data".
                var status = this.ReadStatusFile(requestContext.RequestID);

                // The order of these checks decides the message type. A request that qualifies
                // both as an AHV change and as Qst becomes an AHV change message, and only
                // requests matching neither become yearly messages.
                if (this.IsAhvChangeMessage(request))
                {
                    return this.CreateAhvChangeMessage(request, status);
                }
                else if (this.IsQst(request))
                {
                    return this.CreateQstMessage(request, status);
                }
                return this.CreateYearlySalaryMessage(request, status);
            }
            catch(XmlSchemaValidationException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // File.Create truncates any existing file, so the log holds only the details of
                // the most recent failure.
                using (FileStream fs = File.Create(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/exceptopn.log"))
                using (StreamWriter writer = new StreamWriter(fs))
                {
                    writer.WriteLine(ex.Message);
                    writer.WriteLine(ex.StackTrace);
                    writer.WriteLine(ex.ToString());
                }
            }
            // Reached only after the general catch has written the log.
            return null;
        }

        /// <summary>
        /// T must carry exactly one XmlRootAttribute, searched with inheritance; otherwise an
        /// ArgumentException is thrown. The attribute's ElementName and Namespace locate the node.
        /// Its OuterXml is deserialized with a new XmlSerializer so the fragment is read as a
        /// standalone document, and only the first matching node is used.
        /// </summary>
        private T GetTag<T>(XmlDocument document)
        {
            var attrs = typeof(T).GetCustomAttributes(typeof(XmlRootAttribute), true);

            if (attrs.Length == 1)
            {
                XmlRootAttribute attr = attrs[0] as XmlRootAttribute;
                XmlNodeList nodes = document.GetElementsByTagName(attr.ElementName, attr.Namespace);
                if (nodes.Count == 0)
                    return default(T);

                using (var reader = new System.IO.StringReader(nodes[0].OuterXml))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    return (T)serializer.Deserialize(reader);
                }
            }
            else
            {
                throw new ArgumentException("You need to specify the attribute System.Xml.Serialization.XmlRootAttribute on the type " + typeof(T).Name);
            }
        }

        /// <summary>
        /// Builds a message with a single AHV domain holding one AhvEaInstitution. The loop over
        /// the company's AHVAVS institutions writes into that same instance on every pass, so the
        /// values of the last entry remain. The one institution is added once, after the loop.
        /// </summary>
        private IMessageInfos CreateAhvChangeMessage(DeclareSalaryRequest request, GetStatusFromDeclareSalaryResponse status)
        {
            var result = new AhvChangeMessage()
            {
                RequestID = request.RequestContext.RequestID,
                TransmissionDate = request.RequestContext.TransmissionDate,
                JobFinished = status?.JobFinished ?? false,
                JobKey = this.ReadJobKey(request.RequestContext.RequestID),
                TestCase = request.RequestContext.TestCase != null,
                Filename = this.filename,
                Request = request,
                Status = this.ReadMessageStatus(status),
            };
            // This domain is the only one in the message, which is why the code below can fetch it
            // with Domains.First().
            result.Domains.Add(new AhvEaDomain()
            {
                Name = Properties.Strings.txtAHV
            });
            var ahvea = new AhvEaInstitution()
            {
                Name = Properties.Strings.txtAhvMutation,
            };
            foreach (var ahv in request.SalaryDeclaration.Company.Institutions.AHVAVS)
            {
                ahvea.InstitutionID = ahv.institutionID;
                ahvea.CustomerIdentification = new Brirelio.DSMessages.AHVAVSCustomerIdentificationConsumerType
                {
                    AKCCBranchNumber = ahv.AKCCBranchNumber,
                    AKCCCustomerNumber = ahv.AKCCCustomerNumber,
                    AKCCSubNumber = ahv.AKCCSubNumber,
                    Comment = ahv.Comment
                };

                // With a null status, the null-conditional makes the comparison false. Any
                // plausibility item other than PlausibleNotificationsType, for example an
                // EmptyType while checking is still running, clears Status and Completion. The
                // first AHVAVS job state is used whatever the institution.
                if (status?.PlausibilityState.Item.GetType() == typeof(PlausibleNotificationsType))
                {
                    var jobState = (status.PlausibilityState.Item as PlausibleNotificationsType).JobState.AHVAVS.First();
                    ahvea.Status = this.ReadJobStatus(jobState);
                    ahvea.Completion = this.ReadCompletion(jobState);
                }
                else
                {
                    ahvea.Status = null;
                    ahvea.Completion = null;
                }

                // This overload takes no institution ID, so it returns the first "_3" file of the
                // request that contains a result element. ResultFilename is then looked up with
                // the exact institution ID suffix and is null if no file carries that name.
                var resultFileContent = this.ReadResultFile(request.RequestContext.RequestID);
                if (resultFileContent?.SalaryResult.Item.GetType() == typeof(AHVAVSSalaryResultType))
                {
                    ahvea.Result = resultFileContent.SalaryResult.Item as AHVAVSSalaryResultType;
                    ahvea.ResultFilename = this.GetResultFilename(request.RequestContext.RequestID, ahv.institutionID);
                }

            }
            // The same AhvEaInstitution is added once, however many AHVAVS entries the loop
            // visited.
            result.Domains.First().Institutions.Add(ahvea);

            return result;
        }

        /// <summary>
        /// Domains are added in a fixed order: AHV, FAK, UVG, UVGZ, KTG, statistic, then tax. Each
        /// builder returns null when no addressee of its kind is processed by the distributor, so
        /// the message can end up with no domains at all.
        /// </summary>
        private IMessageInfos CreateYearlySalaryMessage(DeclareSalaryRequest request, GetStatusFromDeclareSalaryResponse status)
        {
            var result = new AnnualSalaryMessage()
            {
                RequestID = request.RequestContext.RequestID,
                TransmissionDate = request.RequestContext.TransmissionDate,
                JobFinished = status?.JobFinished ?? false,
                JobKey = this.ReadJobKey(request.RequestContext.RequestID),
                TestCase = request.RequestContext.TestCase != null,
                Filename = this.filename,
                Request = request,
                Status = this.ReadMessageStatus(status)
            };
            var ahv = this.CreateAhvDomain(request, status);
            if (ahv != null) result.Domains.Add(ahv);
            var fak = this.CreateFakDomain(request, status);
            if (fak != null) result.Domains.Add(fak);
            var uvg = this.CreateUvgDomain(request, status);
            if (uvg != null) result.Domains.Add(uvg);
            var uvgz = this.CreateUvgzDomain(request, status);
            if (uvgz != null) result.Domains.Add(uvgz);
            var ktg = this.CreateKtgDomain(request, status);
            if (ktg != null) result.Domains.Add(ktg);
            var statistic = this.CreateLseDomain(request, status);
            if (statistic != null) result.Domains.Add(statistic);
            var tax = this.CreateTaxDomain(request, status);
            if (tax != null) result.Domains.Add(tax);

            return result;
        }

        /// <summary>
        /// Returns null unless a Tax addressee exists with ProcessByDistributor set. A
        /// TaxInstitution is created for each canton entry in the job state, but only when
        /// plausibility notifications exist; otherwise an empty tax domain is returned. Completion
        /// is always marked as not needed for tax.
        /// </summary>
        private Domain CreateTaxDomain(DeclareSalaryRequest request, GetStatusFromDeclareSalaryResponse status)
        {
            if (request?.Job?.Addressees?.Tax != null && request.Job.Addressees.Tax.ProcessByDistributor)
            {
                var tax = new TaxDomain()
                {
                    Name = Properties.Strings.txtWageStatement
                };
                if (status?.PlausibilityState.Item.GetType() == typeof(PlausibleNotificationsType))
                {
                    foreach (var taxCanton in (status.PlausibilityState.Item as PlausibleNotificationsType).JobState.Tax)
                    {
                        var canton = new TaxInstitution()
                        {
                            Name = $"{Properties.Strings.txtCanton} {taxCanton.canton}"
                        };
                        // The TaxWorkingStateType overload of ReadJobStatus is chosen here because
                        // the tax job state uses its own choice enum.
                        canton.Status = this.ReadJobStatus(taxCanton);
                        canton.Completion = new CompletionInfo() { CompletionNeeded = false };
                        canton.Result = this.ReadResult(taxCanton);
                        tax.Institutions.Add(canton);
                    }
                }

                return tax;
            }

            return null;
        }

        /// <summary>
        /// Returns the ProcessFinished quittance only when the canton's state element is OK. ERROR,
        /// PENDING and any other state give null.
        /// </summary>
        private Brirelio.DSMessages.TaxQuittanceType ReadResult(TaxWorkingStateType taxCanton)
        {
            if (taxCanton.ItemElementName == ItemChoiceType3.OK)
            {
                return (taxCanton.Item as TaxStateSuccessType).ProcessFinished;
            }

            return null;
        }

        /// <summary>
        /// Builds a statistic domain with one LseInstitution whose ID is fixed. The same ID serves
        /// as the result file suffix, so the file searched is "*{requestID}_3#BfS-Statistic.xml".
        /// Returns null unless the Statistic addressee exists and is processed by the distributor.
        /// </summary>
        private Domain CreateLseDomain(DeclareSalaryRequest request, GetStatusFromDeclareSalaryResponse status)
        {
            if (request?.Job?.Addressees?.Statistic != null && request.Job.Addressees.Statistic.ProcessByDistributor)
            {
                var statistic = new Domain()
                {
                    Name = Properties.Strings.txtStatistic
                };
                var ext = new LseInstitution()
                {
                    Name = Properties.Strings.txtBFS,
                    InstitutionID = "#BfS-Statistic"
                };
                if (status?.PlausibilityState.Item.GetType() == typeof(PlausibleNotificationsType))
                {
                    // JobState.Statistic is a single working state, not a list like the other
                    // groups, so no First() is needed here.
                    var jobState = (status.PlausibilityState.Item as PlausibleNotificationsType).JobState.Statistic;
                    ext.Status = this.ReadJobStatus(jobState);
                    ext.Completion = this.ReadCompletion(jobState);
                }

                var resultFileContent = this.ReadResultFile(request.RequestContext.RequestID, "#BfS-Statistic");
                if (resultFileContent?.SalaryResult.Item.GetType() == typeof(StatisticSalaryResultType))
                {
                    ext.Result = resultFileContent.SalaryResult.Item as StatisticSalaryResultType;
                }
                statistic.Institutions.Add(ext);
                return statistic;
            }

            return null;
        }

        /// <summary>
        /// Creates one KtgInstitution for each KTGAMC addressee processed by the distributor. It is
        /// filled from the company institution whose institutionID equals the addressee's
        /// institutionIDRef; with several matches the last one wins, and with none Name,
        /// InstitutionID and CustomerIdentification stay unset. Returns the domain only if at least
        /// one addressee was processed.
        /// </summary>
        private Domain CreateKtgDomain(DeclareSalaryRequest request, GetStatusFromDeclareSalaryResponse status)
        {
            var isKtg = false;
            var ktg = new Domain()
            {
                Name = Properties.Strings.txtKTG
            };
            // A missing Job, Addressees or KTGAMC list turns into an empty sequence, so isKtg
            // stays false and null is returned.
            foreach (var item in request?.Job?.Addressees?.KTGAMC ?? Enumerable.Empty<Brirelio.DSMessages.ControlsMultiType>())
            {
                if (item.ProcessByDistributor)
                {
                    isKtg = true;
                    var ext = new KtgInstitution();

                    foreach (var customerIdentification in request.SalaryDeclaration.Company.Institutions.KTGAMC)
                    {
                        if (customerIdentification.institutionID == item.institutionIDRef)
                        {
                            ext.Name = $"{Properties.Strings.txtInsuranceCompanyNo}: {customerIdentification.InsuranceID}";
                            ext.InstitutionID = customerIdentification.institutionID;
                            ext.CustomerIdentification = new Brirelio.DSMessages.BaseCustomerIdentificationMultiConsumerType()
                            {
                                ContractIdentity = customerIdentification.ContractIdentity,
                                CustomerIdentity = customerIdentification.CustomerIdentity,
                                InsuranceCompanyName = customerIdentification.InsuranceCompanyName,
                                InsuranceID = customerIdentification.InsuranceID
                            };
                        }
                    }

                    if (status?.PlausibilityState.Item.GetType() == typeof(PlausibleNotificationsType))
                    {
                        // Every institution in this domain receives the first KTGAMC job state,
                        // not one matched by institution ID.
                        var jobState = (status.PlausibilityState.Item as PlausibleNotificationsType).JobState.KTGAMC.First();
                        ext.Status = this.ReadJobStatus(jobState);
                        ext.Completion = this.ReadCompletion(jobState);
                    }

                    // The result file is matched exactly as
                    // "*{requestID}_3{institutionIDRef}.xml", so each institution gets only its
                    // own result. The Result is set only when the payload is a
                    // KTGAMCSalaryResultType.
                    var resultFileContent = this.ReadResultFile(request.RequestContext.RequestID, item.institutionIDRef);
                    if (resultFileContent?.SalaryResult.Item.GetType() == typeof(KTGAMCSalaryResultType))
                    {
                        ext.Result = resultFileContent.SalaryResult.Item as KTGAMCSalaryResultType;
                    }

                    ktg.Institutions.Add(ext);

                }
            }

            if (isKtg) return ktg;
            return null;
        }

        /// <summary>
        /// Follows the same per-addressee pattern as the KTG domain, applied to the UVGZLAAC
        /// addressees, company institutions, job state list and result type.
        /// </summary>
        private Domain CreateUvgzDomain(DeclareSalaryRequest request, GetStatusFromDeclareSalaryResponse status)
        {
            var isUvgz = false;
            var uvgz = new Domain()
            {
                Name = Properties.Strings.txtUVGZ
            };
            foreach (var item in request?.Job?.Addressees?.UVGZLAAC ?? Enumerable.Empty<Brirelio.DSMessages.ControlsMultiType>())
            {
                if (item.ProcessByDistributor)
                {
                    isUvgz = true;
                    var ext = new UvgzInstitution();

                    foreach (var customerIdentification in request.SalaryDeclaration.Company.Institutions.UVGZLAAC)
                    {
                        if (customerIdentification.institutionID == item.institutionIDRef)
                        {
                            ext.Name = $"{Properties.Strings.txtInsuranceCompanyNo}: {customerIdentification.InsuranceID}";
                            ext.InstitutionID = customerIdentification.institutionID;
                            ext.CustomerIdentification = new Brirelio.DSMessages.BaseCustomerIdentificationMultiConsumerType()
                            {
                                ContractIdentity = customerIdentification.ContractIdentity,
                                CustomerIdentity = customerIdentification.CustomerIdentity,
                                InsuranceCompanyName = customerIdentification.InsuranceCompanyName,
                                InsuranceID = customerIdentification.InsuranceID
                            };
                        }
                    }

                    if (status?.PlausibilityState.Item.GetType() == typeof(PlausibleNotificationsType))
                    {
                        // As in the KTG domain, the first UVGZLAAC job state is used for every
                        // institution.
                        var jobState = (status.PlausibilityState.Item as PlausibleNotificationsType).JobState.UVGZLAAC.First();
                        ext.Status = this.ReadJobStatus(jobState);
                        ext.Completion = this.ReadCompletion(jobState);
                    }

                    var resultFileContent = this.ReadResultFile(request.RequestContext.RequestID, item.institutionIDRef);
                    if (resultFileContent?.SalaryResult.Item.GetType() == typeof(UVGZLAACSalaryResultType))
                    {
                        ext.Result = resultFileContent.SalaryResult.Item as UVGZLAACSalaryResultType;
                    }

                    uvgz.Institutions.Add(ext);

                }
            }

            if (isUvgz) return uvgz;
            return null;
        }

        /// <summary>
        /// Follows the same per-addressee pattern as the KTG domain, applied to the UVGLAA lists
        /// and UVGLAASalaryResultType.
        /// </summary>
        private Domain CreateUvgDomain(DeclareSalaryRequest request, GetStatusFromDeclareSalaryResponse status)
        {
            var isUvg = false;
            var uvg = new Domain()
            {
                Name = Properties.Strings.txtUVG
            };
            foreach (var item in request?.Job?.Addressees?.UVGLAA ?? Enumerable.Empty<Brirelio.DSMessages.ControlsMultiType>())
            {
                if (item.ProcessByDistributor)
                {
                    isUvg = true;
                    var ext = new UvgInstitution();

                    foreach (var customerIdentification in request.SalaryDeclaration.Company.Institutions.UVGLAA)
                    {
                        if (customerIdentification.institutionID == item.institutionIDRef)
                        {
                            ext.Name = $"{Properties.Strings.txtInsuranceCompanyNo}: {customerIdentification.InsuranceID}";
                            ext.InstitutionID = customerIdentification.institutionID;
                            ext.CustomerIdentification = new Brirelio.DSMessages.BaseCustomerIdentificationMultiConsumerType()
                            {
                                ContractIdentity = customerIdentification.ContractIdentity,
                                CustomerIdentity = customerIdentification.CustomerIdentity,
                                InsuranceCompanyName = customerIdentification.InsuranceCompanyName,
                                InsuranceID = customerIdentification.InsuranceID
                            };
                        }
                    }

                    if (status?.PlausibilityState.Item.GetType() == typeof(PlausibleNotificationsType))
                    {
                        // As in the KTG domain, the first UVGLAA job state is used for every
                        // institution.
                        var jobState = (status.PlausibilityState.Item as PlausibleNotificationsType).JobState.UVGLAA.First();
                        ext.Status = this.ReadJobStatus(jobState);
                        ext.Completion = this.ReadCompletion(jobState);
                    }

                    var resultFileContent = this.ReadResultFile(request.RequestContext.RequestID, item.institutionIDRef);
                    if (resultFileContent?.SalaryResult.Item.GetType() == typeof(UVGLAASalaryResultType))
                    {
                        ext.Result = resultFileContent.SalaryResult.Item as UVGLAASalaryResultType;
                    }

                    uvg.Institutions.Add(ext);

                }
            }

            if (isUvg) return uvg;
            return null;
        }

        /// <summary>
        /// Follows the KTG pattern for FAKCAF addressees, with two differences: the name shows the
        /// branch number instead of an insurance ID, and BranchNumber and CustomerNumber are copied
        /// onto the institution as well.
        /// </summary>
        private Domain CreateFakDomain(DeclareSalaryRequest request, GetStatusFromDeclareSalaryResponse status)
        {
            var isFak = false;
            var fak = new Domain()
            {
                Name = Properties.Strings.txtFAK
            };
            foreach (var item in request?.Job?.Addressees?.FAKCAF ?? Enumerable.Empty<Brirelio.DSMessages.ControlsMultiType>())
            {
                if (item.ProcessByDistributor)
                {
                    isFak = true;
                    var ext = new FakInstitution();

                    foreach (var customerIdentification in request.SalaryDeclaration.Company.Institutions.FAKCAF)
                    {
                        if (customerIdentification.institutionID == item.institutionIDRef)
                        {
                            // The display name and BranchNumber come from the last matching
                            // company entry; they stay unset when no entry matches.
                            ext.Name = $"{Properties.Strings.txtInsuranceCompanyNo}: {customerIdentification.FAKCAFBranchNumber}";
                            ext.BranchNumber = customerIdentification.FAKCAFBranchNumber;
                            ext.CustomerNumber = customerIdentification.FAKCAFCustomerNumber;
                            ext.InstitutionID = customerIdentification.institutionID;
                            ext.CustomerIdentification = new Brirelio.DSMessages.FAKCAFCustomerIdentificationConsumerType()
                            {
                                FAKCAFBranchNumber = customerIdentification.FAKCAFBranchNumber,
                                FAKCAFCustomerNumber = customerIdentification.FAKCAFCustomerNumber,
                                FAKCAFSubNumber = customerIdentification.FAKCAFSubNumber,
                                Comment = customerIdentification.Comment
                            };
                        }
                    }

                    if (status?.PlausibilityState.Item.GetType() == typeof(PlausibleNotificationsType))
                    {
                        var jobState = (status.PlausibilityState.Item as PlausibleNotificationsType).JobState.FAKCAF.First();
                        ext.Status = this.ReadJobStatus(jobState);
                        ext.Completion = this.ReadCompletion(jobState);
                    }

                    var resultFileContent = this.ReadResultFile(request.RequestContext.RequestID, item.institutionIDRef);
                    if (resultFileContent?.SalaryResult.Item.GetType() == typeof(FAKCAFSalaryResultType))
                    {
                        ext.Result = resultFileContent.SalaryResult.Item as FAKCAFSalaryResultType;
                    }

                    fak.Institutions.Add(ext);

                }
            }

            if (isFak) return fak;
            return null;
        }

        /// <summary>
        /// Creates one AhvYearlyInstitution for each processed AHVAVS addressee. Customer data
        /// always comes from the first company AHVAVS institution, while InstitutionID comes from
        /// the addressee. First() throws if the company lists no AHVAVS institution, and that
        /// failure is logged by CreateFromFile.
        /// </summary>
        private Domain CreateAhvDomain(DeclareSalaryRequest request, GetStatusFromDeclareSalaryResponse status)
        {
            var isAhv = false;
            var ahvy = new Domain()
            {
                Name = Properties.Strings.txtAHV
            };
            foreach (var item in request?.Job?.Addressees?.AHVAVS ?? Enumerable.Empty<Brirelio.DSMessages.ControlsMultiType>())
            {
                if (item.ProcessByDistributor)
                {
                    isAhv = true;
                    var cust = request.SalaryDeclaration.Company.Institutions.AHVAVS.First();
                    var ext = new AhvYearlyInstitution()
                    {
                        Name = $"{Properties.Strings.txtAkBranchNo}: {cust.AKCCBranchNumber}",
                        BranchNumber = cust.AKCCBranchNumber,
                        CustomerNumber = cust.AKCCCustomerNumber,
                        InstitutionID = item.institutionIDRef,
                        CustomerIdentification = new Brirelio.DSMessages.AHVAVSCustomerIdentificationConsumerType()
                        {
                            AKCCBranchNumber = cust.AKCCBranchNumber,
                            AKCCCustomerNumber = cust.AKCCCustomerNumber,
                            AKCCSubNumber = cust.AKCCSubNumber,
                            Comment = cust.Comment
                        }
                    };

                    if (status?.PlausibilityState.Item.GetType() == typeof(PlausibleNotificationsType))
                    {
                        var jobState = (status.PlausibilityState.Item as PlausibleNotificationsType).JobState.AHVAVS.First();
                        ext.Status = this.ReadJobStatus(jobState);
                        ext.Completion = this.ReadCompletion(jobState);
                    }
                    else
                    {
                        // Status and Completion are cleared explicitly when no plausibility
                        // notifications exist, matching the AHV change and Qst builders.
                        ext.Status = null;
                        ext.Completion = null;
                    }

                    var resultFileContent = this.ReadResultFile(request.RequestContext.RequestID, item.institutionIDRef);
                    if (resultFileContent?.SalaryResult.Item.GetType() == typeof(AHVAVSSalaryResultType))
                    {
                        ext.Result = resultFileContent.SalaryResult.Item as AHVAVSSalaryResultType;
                        // ResultFilename uses the same exact pattern as the ReadResultFile call
                        // above, so it points to the file the result was read from.
                        ext.ResultFilename = this.GetResultFilename(request.RequestContext.RequestID, item.institutionIDRef);
                    }

                    ahvy.Institutions.Add(ext);

                }
            }

            if (isAhv) return ahvy;
            return null;
        }

        /// <summary>
        /// Builds a message with one Qst domain and one QstInstitution per TaxAtSource addressee.
        /// Unlike the other builders, addressees are not filtered by ProcessByDistributor here.
        /// Only Job.Addressees is assumed non-null, and IsQst has already dereferenced it before
        /// this builder is chosen.
        /// </summary>
        private IMessageInfos CreateQstMessage(DeclareSalaryRequest request, GetStatusFromDeclareSalaryResponse status)
        {
            var result = new QstMessage()
            {
                RequestID = request.RequestContext.RequestID,
                TransmissionDate = request.RequestContext.TransmissionDate,
                JobFinished = status?.JobFinished ?? false,
                JobKey = this.ReadJobKey(request.RequestContext.RequestID),
                TestCase = request.RequestContext.TestCase != null,
                Filename = this.filename,
                Request = request,
                Status = this.ReadMessageStatus(status)
            };
            result.Domains.Add(new Domain()
            {
                Name = Properties.Strings.txtQST
            });

            var domainInstitution = result.Domains.First();

            foreach (var item in request.Job.Addressees.TaxAtSource ?? Enumerable.Empty<Brirelio.DSMessages.ControlsMultiType>())
            {
                // The canton is whatever Helper.Tools.GetKanton returns for the characters after
                // the seventh; an ID of nine characters passes its last two. An ID shorter than
                // seven characters throws ArgumentOutOfRangeException, which CreateFromFile logs
                // before returning null.
                var kanton = Helper.Tools.GetKanton(item.institutionIDRef.Substring(7));

                // The month comes from the first staff member that has TaxAtSourceSalaries, using
                // the first entry's CurrentMonth, so every canton gets the same month.
                // DateTime.Parse uses the current culture, and First() throws when no staff member
                // has such salaries.
                var currentMonth = DateTime.Parse(request
                    .SalaryDeclaration
                    .Company
                    .Staff
                    .Where(per => per.TaxAtSourceSalaries != null)
                        .First().TaxAtSourceSalaries
                            .First().CurrentMonth);

                var ext = new QstInstitution()
                {
                    Name = $"{Properties.Strings.txtKSTV} {kanton}",
                    Canton = kanton,
                    InstitutionID = item.institutionIDRef,
                    QstMonth = currentMonth
                };
                foreach (var customerIdentification in request.SalaryDeclaration.Company.Institutions.TaxAtSource)
                {
                    if (customerIdentification.institutionID == item.institutionIDRef)
                    {
                        ext.CustomerIdentification = new Brirelio.DSMessages.TaxAtSourceCustomerIdentificationConsumerType()
                        {
                            CantonID = customerIdentification.CantonID,
                            CustomerIdentity = customerIdentification.CustomerIdentity,
                            PayrollUnit = customerIdentification.PayrollUnit
                        };
                    }
                }
                // All cantons receive the first TaxAtSource job state, whichever addressee is
                // being built.
                if (status?.PlausibilityState.Item.GetType() == typeof(PlausibleNotificationsType))
                {
                    var jobState = (status.PlausibilityState.Item as PlausibleNotificationsType).JobState.TaxAtSource.First();
                    ext.Status = this.ReadJobStatus(jobState);
                    ext.Completion = this.ReadCompletion(jobState);
                }
                else
                {
                    ext.Status = null;
                    ext.Completion = null;
                }

                // The result file suffix is "#" followed by the GetKanton value, not the
                // institutionIDRef used by the other domains.
                var resultFileContent = this.ReadResultFile(request.RequestContext.RequestID, $"#{kanton}");
                if (resultFileContent?.SalaryResult.Item.GetType() == typeof(TaxAtSourceSalaryResultType))
                {
                    ext.Result = resultFileContent.SalaryResult.Item as TaxAtSourceSalaryResultType;
                }

                domainInstitution.Institutions.Add(ext);
            }

            return result;
        }

        /// <summary>
        /// Looks up elements by local name within the declaration service namespace only; elements
        /// of the same name in other namespaces are ignored. The Cast is deferred and is enumerated
        /// by the Count() call in CreateFromFile.
        /// </summary>
        private IEnumerable<XmlNode> NodesByName(XmlDocument document, string name)
        {
            return document.GetElementsByTagName(name, Program.ELMMain.NamespaceURI_DeclarationServiceTypes).Cast<XmlNode>();
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so IsAhvChange, which dereferences SalaryTotals, runs
        /// only when an AHVAVS addressee is processed by the distributor.
        /// </summary>
        private bool IsAhvChangeMessage(DeclareSalaryRequest request)
        {
            return this.IsAhv(request) && this.IsAhvChange(request);
        }

        /// <summary>
        /// Returns true at the first AHVAVS addressee with ProcessByDistributor set. A null or
        /// empty list gives false.
        /// </summary>
        private bool IsAhv(DeclareSalaryRequest request)
        {
            var ahvAvs = request.Job.Addressees.AHVAVS;
            if (ahvAvs != null && ahvAvs.Count() > 0)
            {
                foreach (var item in ahvAvs)
                {
                    if (item.ProcessByDistributor) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sums TotalAHVAVSIncomes over all totals entries and reports a change when the sum is
        /// exactly zero. Entries of 0 and 0, or of -100 and 100, both count as a change, while any
        /// nonzero sum does not.
        /// </summary>
        private bool IsAhvChange(DeclareSalaryRequest request)
        {
            Decimal ahvAvsIncomes = default(Decimal);
            foreach (var totals in request.SalaryDeclaration.Company.SalaryTotals.AHVAVSTotals)
            {
                ahvAvsIncomes += totals.TotalAHVAVSIncomes;
            }

            return ahvAvsIncomes == decimal.Zero;
        }

        /// <summary>
        /// Same test as IsAhv, applied to the TaxAtSource addressees.
        /// </summary>
        private bool IsQst(DeclareSalaryRequest request)
        {
            var tax = request.Job.Addressees.TaxAtSource;
            if (tax != null && tax.Count() > 0)
            {
                foreach (var item in tax)
                {
                    if (item.ProcessByDistributor) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reads the job key from the request's "_1" response file, using the text of the first
        /// JobKey element found in any namespace. Returns null when there is no such file or no
        /// such element.
        /// </summary>
        private string ReadJobKey(string requestID)
        {
            // The leading wildcard allows any prefix, so request ID "R1" matches "abcR1_1.xml". If
            // several files match, only the one GetFiles lists first is read.
            var responseFiles = Directory.GetFiles(Program.ELMMain.Transm.ResponseXmlPath, $"*{requestID}_1.xml");
            if (responseFiles.Count() == 0) return null;

            XmlDocument file = new XmlDocument();
            file.Load(responseFiles.First());

            var jobKey = file.GetElementsByTagName("JobKey");
            if (jobKey.Count > 0)
            {
                return jobKey[0].InnerText;
            }

            return null;
        }
        
        /// <summary>
        /// Deserializes the status from the first "_2" response file. The wildcard after "_2"
        /// allows any suffix, for example "R1_2b.xml".
        /// </summary>
        private GetStatusFromDeclareSalaryResponse ReadStatusFile(string requestID)
        {
            var responseFiles = Directory.GetFiles(Program.ELMMain.Transm.ResponseXmlPath, $"*{requestID}_2*.xml", SearchOption.TopDirectoryOnly);
            if (responseFiles.Count() > 0)
            {
                XmlDocument file = new XmlDocument();
                file.Load(responseFiles.First());

                var resultNodes = file.GetElementsByTagName("GetStatusFromDeclareSalaryResponse", Program.ELMMain.NamespaceURI_DeclarationServiceTypes);
                if (resultNodes.Count > 0)
                {
                    // The serializer's default namespace is taken from the found node, so the
                    // fragment deserializes even though it is cut out of a larger envelope.
                    XmlSerializer serializer = new XmlSerializer(typeof(GetStatusFromDeclareSalaryResponse), resultNodes[0].NamespaceURI);

                    using (var reader = new System.IO.StringReader(resultNodes[0].OuterXml))
                    {
                        return serializer.Deserialize(reader) as GetStatusFromDeclareSalaryResponse;
                    }
                }
                else
                {
                    // A "_2" file without the response element yields null; the break fires only
                    // with a debugger attached.
                    if (Debugger.IsAttached) Debugger.Break();
                }
            }
            return null;
        }

        /// <summary>
        /// Walks every "_3" file of the request and returns the first one containing a result
        /// element, skipping files without it. Because of the wildcard this also picks up the
        /// institution-specific "_3{institutionID}" files.
        /// </summary>
        private GetResultFromDeclareSalaryResponse ReadResultFile(string requestID)
        {
            var responseFiles = Directory.GetFiles(Program.ELMMain.Transm.ResponseXmlPath, $"*{requestID}_3*.xml", SearchOption.TopDirectoryOnly);
            if (responseFiles.Count() > 0)
            {
                foreach (var item in responseFiles)
                {
                    XmlDocument file = new XmlDocument();
                    file.Load(item);

                    var resultNodes = file.GetElementsByTagName("GetResultFromDeclareSalaryResponse", Program.ELMMain.NamespaceURI_DeclarationServiceTypes);
                    if (resultNodes.Count > 0)
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(GetResultFromDeclareSalaryResponse), resultNodes[0].NamespaceURI);
                        using (var reader = new System.IO.StringReader(resultNodes[0].OuterXml))
                        {
                            return serializer.Deserialize(reader) as GetResultFromDeclareSalaryResponse;
                        }
                    }
                    else
                    {
                        if (Debugger.IsAttached) Debugger.Break();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same as the overload above but matches only "*{requestID}_3{institutionID}.xml". The
        /// institution ID is part of the file name pattern, as with "#BfS-Statistic" or "#" plus a
        /// canton.
        /// </summary>
        private GetResultFromDeclareSalaryResponse ReadResultFile(string requestID, string institutionID)
        {
            var responseFiles = Directory.GetFiles(Program.ELMMain.Transm.ResponseXmlPath, $"*{requestID}_3{institutionID}.xml", SearchOption.TopDirectoryOnly);
            if (responseFiles.Count() > 0)
            {
                foreach (var item in responseFiles)
                {
                    XmlDocument file = new XmlDocument();
                    file.Load(item);

                    var resultNodes = file.GetElementsByTagName("GetResultFromDeclareSalaryResponse", Program.ELMMain.NamespaceURI_DeclarationServiceTypes);
                    if (resultNodes.Count > 0)
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(GetResultFromDeclareSalaryResponse), resultNodes[0].NamespaceURI);
                        using (var reader = new System.IO.StringReader(resultNodes[0].OuterXml))
                        {
                            return serializer.Deserialize(reader) as GetResultFromDeclareSalaryResponse;
                        }
                    }
                    else
                    {
                        if (Debugger.IsAttached) Debugger.Break();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the full path of the first file matching the same pattern as
        /// ReadResultFile(requestID, institutionID), or null when none exists.
        /// </summary>
        private string GetResultFilename(string requestID, string institutionID)
        {
            var responseFiles = Directory.GetFiles(Program.ELMMain.Transm.ResponseXmlPath, $"*{requestID}_3{institutionID}.xml", SearchOption.TopDirectoryOnly);
            if (responseFiles.Count() > 0)
            {
                return responseFiles.First();
            }

            return null;
        }

        /// <summary>
        /// A null status gives a default MessageStatus with no plausibility object. An EmptyType
        /// item means plausibility checking has not finished, and Infos and Warnings are left
        /// unset.
        /// </summary>
        private MessageStatus ReadMessageStatus(GetStatusFromDeclareSalaryResponse status)
        {
            if (status == null) return new MessageStatus();

            var result = new MessageStatus()
            {
                JobFinished = status.JobFinished,
                Plausibility = new MessageStatus.PlausibilityState()
            };

            object plausibility = status.PlausibilityState.Item;
            if (plausibility.GetType() == typeof(EmptyType)) result.Plausibility.CheckingFinished = false;
            else
            {
                result.Plausibility.CheckingFinished = true;
                var plausible = plausibility as PlausibleNotificationsType;

                // A missing or empty Info or Warning array is replaced by an empty sequence, so
                // consumers of a finished check can enumerate these lists without null checks.
                if (plausible.Info?.Count() > 0) result.Plausibility.Infos = plausible.Info;
                else result.Plausibility.Infos = Enumerable.Empty<Brirelio.DSMessages.NotificationType1>();

                if (plausible.Warning?.Count() > 0) result.Plausibility.Warnings = plausible.Warning;
                else result.Plausibility.Warnings = Enumerable.Empty<Brirelio.DSMessages.NotificationType1>();
            }

            return result;
        }

        /// <summary>
        /// Progress always mirrors the state element name. ERROR fills Error, with code _99 and
        /// empty lists when FaultInformation or its FaultState is absent. OK fills Success from
        /// ResponseState. PENDING, and any other value, sets neither Error nor Success.
        /// </summary>
        private JobStatus ReadJobStatus(Brirelio.DSMessages.WorkingStateType jobState)
        {
            var job = new JobStatus()
            {
                Progress = jobState.ItemElementName
            };
            switch (jobState.ItemElementName)
            {
                case Brirelio.DSMessages.ItemChoiceType2.ERROR:
                {
                    var resp = jobState.Item as Brirelio.DSMessages.ErrorResponseType;

                    var fault = resp.FaultInformation?.FaultState;
                    job.Progress = Brirelio.DSMessages.ItemChoiceType2.ERROR;
                    job.Error = new JobStatus.StatusError()
                    {
                        Code = fault?.Code ?? Brirelio.DSMessages.FaultCodeType._99,
                        Infos = fault?.Info ?? Enumerable.Empty<Brirelio.DSMessages.NotificationType1>(),
                        Warnings = fault?.Warning ?? Enumerable.Empty<Brirelio.DSMessages.NotificationType1>(),
                        Errors = fault?.Error ?? Enumerable.Empty<Brirelio.DSMessages.NotificationType1>(),
                        EndUserInformation = resp.EndUserInformation,
                        DetailInformation = resp.DetailInformation
                    };
                    break;
                }
                case Brirelio.DSMessages.ItemChoiceType2.PENDING:
                {
                    job.Progress = Brirelio.DSMessages.ItemChoiceType2.PENDING;
                    break;
                }
                case Brirelio.DSMessages.ItemChoiceType2.OK:
                {
                    var resp = jobState.Item as Brirelio.DSMessages.SuccessResponseType;

                    job.Success = new JobStatus.StatusSuccess()
                    {
                        Code = resp.ResponseState.Code,
                        Infos = resp.ResponseState.Info ?? Enumerable.Empty<Brirelio.DSMessages.NotificationType1>(),
                        Warnings = resp.ResponseState.Warning ?? Enumerable.Empty<Brirelio.DSMessages.NotificationType1>()
                    };
                    break;
                }
            }

            return job;
        }

        /// <summary>
        /// Tax variant of the method above, reading TaxWorkingStateType and TaxStateSuccessType.
        /// </summary>
        private JobStatus ReadJobStatus(Brirelio.DSMessages.TaxWorkingStateType jobState)
        {
            var job = new JobStatus()
            {
                Progress = (Brirelio.DSMessages.ItemChoiceType2)jobState.ItemElementName
            };
            switch (jobState.ItemElementName)
            {
                case Brirelio.DSMessages.ItemChoiceType3.ERROR:
                {
                    var resp = jobState.Item as Brirelio.DSMessages.ErrorResponseType;

                    var fault = resp.FaultInformation?.FaultState;
                    job.Progress = Brirelio.DSMessages.ItemChoiceType2.ERROR;
                    job.Error = new JobStatus.StatusError()
                    {
                        Code = fault?.Code ?? Brirelio.DSMessages.FaultCodeType._99,
                        Infos = fault?.Info ?? Enumerable.Empty<Brirelio.DSMessages.NotificationType1>(),
                        Warnings = fault?.Warning ?? Enumerable.Empty<Brirelio.DSMessages.NotificationType1>(),
                        Errors = fault?.Error ?? Enumerable.Empty<Brirelio.DSMessages.NotificationType1>(),
                        EndUserInformation = resp.EndUserInformation,
                        DetailInformation = resp.DetailInformation
                    };
                    break;
                }
                case Brirelio.DSMessages.ItemChoiceType3.PENDING:
                {
                    job.Progress = Brirelio.DSMessages.ItemChoiceType2.PENDING;
                    break;
                }
                case Brirelio.DSMessages.ItemChoiceType3.OK:
                {
                    var resp = jobState.Item as Brirelio.DSMessages.TaxStateSuccessType;

                    job.Success = new JobStatus.StatusSuccess()
                    {
                        Code = resp.ResponseState.Code,
                        Infos = resp.ResponseState.Info ?? Enumerable.Empty<Brirelio.DSMessages.NotificationType1>(),
                        Warnings = resp.ResponseState.Warning ?? Enumerable.Empty<Brirelio.DSMessages.NotificationType1>()
                    };
                    break;
                }
            }

            return job;
        }

        /// <summary>
        /// Returns null unless the state is OK. When CompletionAndResult is present, completion is
        /// needed, and the URL, expiry date and credentials come from it; new Uri throws
        /// UriFormatException for a malformed URL. Otherwise only the result credentials are copied
        /// and CompletionNeeded is false.
        /// </summary>
        private CompletionInfo ReadCompletion(Brirelio.DSMessages.WorkingStateType jobState)
        {
            if (jobState.ItemElementName != Brirelio.DSMessages.ItemChoiceType2.OK) return null;
            var resp = jobState.Item as Brirelio.DSMessages.SuccessResponseType;
            if (resp.CompletionAndResult != null)
            {
                return new CompletionInfo()
                {
                    CompletionNeeded = true,
                    URL = new Uri(resp.CompletionAndResult.Completion.Url),
                    ExpiryDate = resp.CompletionAndResult.Completion.ExpiryDate,
                    AccessKey = resp.CompletionAndResult.Credentials.Key,
                    Password = resp.CompletionAndResult.Credentials.Password
                };
            }
            return new CompletionInfo()
            {
                CompletionNeeded = false,
                AccessKey = resp.Result.Credentials.Key,
                Password = resp.Result.Credentials.Password
            };
        }
    }
}
