/*
 * Searches, by a real-valued genetic algorithm, for parameter values that make an engine model
 * reproduce a set of measurements, and saves and loads the settings that drive that search.
 * INITIALIZE fills a population inside per-parameter bounds. ANALYZE scores it by pushing every
 * member through RunModel, GetModelResults and the engine model, then through Fitness. CROSSOVER,
 * MUTATE and ALIENATE produce candidate arrays, which UPDATEWITHCOMPARISON or
 * UPDATEWITHOUTCOMPARISON score and merge back while refreshing mean and best fitness. Each member
 * is a row in parametersArray and, when the uncertainty flag is set, the same row in a parallel
 * _amb_handle array, so both arrays must keep equal row counts and be edited together. One static
 * Random and two static model objects are shared by every call, and each Put/Get settings pair
 * must write and read its fields in the same fixed order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.Serialization.Formatters.Binary;
using IntPair = System.Collections.Generic.KeyValuePair<int, int>;
using System.Linq;


namespace PYTHIA
{
    public static class GeneticAlgorithm
    {
        /// <summary>
        /// Single generator behind every random draw in the class; it is created once without a
        /// seed, so two runs of the algorithm do not repeat the same sequence.
        /// </summary>
        private static Random rand = new Random();
        /// <summary>
        /// Built once and handed by ref to every engine run in GetModelResults, so whatever an
        /// engine run leaves in it carries over to all later member evaluations.
        /// </summary>
        private static classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);        
        /// <summary>
        /// Shared like FuelProperty: one instance is passed by ref to every engine run rather than
        /// a fresh one per member.
        /// </summary>
        private static classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6,10,10);

        /// <summary>
        /// Creates populationSize members, each drawn uniformly from the bounds. boundsArray holds
        /// one row per unknown, with the lower limit in column 0 and the upper in column 1. The
        /// result has populationSize rows and as many columns as boundsArray has rows; a population
        /// size of 0 gives an empty array.
        /// </summary>
        public static double [,] INITIALIZE(double [,] boundsArray, int populationSize)
        {
            int degr = boundsArray.GetLength(0); //degr of unknowns
            double [,] newParametersArray = new double [populationSize,degr]; //Avoid using static array size.
            
            for (int n = 0; n <= populationSize - 1; n++)
            {
                for (int j = 0; j <= degr -1; j++)
                {
                    // For bounds [-5, 0] and a draw of 0.3 the value is -5 + 0.3 * 5 = -3.5; since
                    // NextDouble is below 1, the upper limit itself is never produced.
                    newParametersArray[n,j] = boundsArray[j, 0] + rand.NextDouble() * (boundsArray[j, 1] - boundsArray[j, 0]);

                }
            }
            
            return newParametersArray;
        }
        
        /// <summary>
        /// Produces children by blending pairs of distinct random parents from the current
        /// population. Both out arrays are reallocated to the number of children, so anything
        /// previously in them is discarded. The _amb_handle output is only allocated when the flag
        /// is set and otherwise keeps what the caller passed. Children are only returned, not
        /// inserted: an update method must score and merge them.
        /// </summary>
        public static void CROSSOVER(bool HandleUncertaintyFalg, double [,]  parametersArray_amb_handle, double [,]  parametersArray, double probCrossover, ref double [,]  newMembersParametersArray_amb_handle,ref double [,]  newMembersParametersArray)
        {
            int numOfMembers = parametersArray.GetLength(0); // number of members in the population
            int degr = parametersArray.GetLength(1); // number of unknowns

            int degr_amb_handle = 0;

            if (HandleUncertaintyFalg)
            {
                degr_amb_handle = parametersArray_amb_handle.GetLength(1); // number of unknowns for ambiguity handling
            }
           
            // The number of crossover trials is half the population, rounded: 20 members give 10
            // trials. Math.Round uses banker's rounding, so 5 members (2.5) give 2 trials and 7
            // members (3.5) give 4.
            int n = Convert.ToInt32(Math.Round(Convert.ToDouble(numOfMembers) * 0.5)); // Loop for 50% of all members
            int numOfNewMembers = 0;
           
            // Each trial succeeds with probability probCrossover, so 10 trials at 0.8 make about 8
            // children. The count can be anywhere from 0 to 10, and 0 yields zero-row arrays.
            for (int i = 1; i <= n; i++)
            {
                if (rand.NextDouble() < probCrossover)
                {
                    numOfNewMembers++;
                }
            }

            //' Declare new member array
            newMembersParametersArray = new double[numOfNewMembers, degr ];

            if (HandleUncertaintyFalg)
            {
                newMembersParametersArray_amb_handle = new double[numOfNewMembers, degr_amb_handle];
            }


            for (int i = 0; i < numOfNewMembers; i++)
            {
                int aMember;
                int bMember;
            
            
                    // Picks two row indices until they differ, so the population needs at least
                    // two members. Shifting by -0.5 before rounding maps the draw onto
                    // 0..numOfMembers-1: with 10 members and a draw of 0.37, 3.7 - 0.5 = 3.2
                    // rounds to 3. The extremes -0.5 and just under 9.5 round to 0 and 9.
                    do
                    {
                        aMember = Convert.ToInt32(Math.Round((rand.NextDouble() * numOfMembers) - 0.5));
                        bMember = Convert.ToInt32(Math.Round((rand.NextDouble() * numOfMembers) - 0.5));
                    } while (!(aMember != bMember));

                // even more precise crossover formula 
                for (int j = 0; j < degr; j++)
                {
                    // Each gene takes a fresh random weight between parent a and parent b, so a
                    // child stays inside the span of its parents and therefore inside any bounds
                    // both parents respect. Example: a = 2, b = 6 and weight 0.25 give 2 + 0.25 *
                    // 4 = 3.
                    newMembersParametersArray[i, j] = parametersArray[aMember, j] + rand.NextDouble() * (parametersArray[bMember, j] - parametersArray[aMember, j]);
                    
                }

                if (HandleUncertaintyFalg)
                {
                    for (int j = 0; j < degr_amb_handle; j++)
                    {
                        // The ambiguity genes use the same two parents as the main genes, so both
                        // of a child's rows come from one pairing, while each gene still gets its
                        // own weight.
                        newMembersParametersArray_amb_handle[i, j] = parametersArray_amb_handle[aMember, j] + rand.NextDouble() * (parametersArray_amb_handle[bMember, j] - parametersArray_amb_handle[aMember, j]);
                    }
                }

            }

        }
        
        /// <summary>
        /// Returns a batch of mutants whose size is a random count over the population. Like
        /// ALIENATE, each mutant is sampled afresh and uniformly within the bounds. parametersArray
        /// and parametersArray_amb_handle are read only for their dimensions, so no existing
        /// member's values enter a mutant. As in CROSSOVER, the outputs are reallocated and must be
        /// merged by an update method.
        /// </summary>
        public static void MUTATE(bool HandleUncertaintyFlag, double [,]  parametersArray_amb_handle, double [,]  parametersArray, double probMutate, double [,]  boundsArray_amb_handle, double [,]  boundsArray, ref double [,] newMembersParametersArray_amb_handle, ref double [,]  newMembersParametersArray)
        {
            int numOfMembers = parametersArray.GetLength(0);
            int degr = parametersArray.GetLength(1);

            int degr_amb_handle = 0;

            if (HandleUncertaintyFlag)
            {
                degr_amb_handle = parametersArray_amb_handle.GetLength(1);
            }
            

            // One trial per member: 30 members at probMutate 0.1 make about 3 mutants, and
            // possibly none.
            int n = Convert.ToInt32(Math.Round(Convert.ToDouble(numOfMembers) * 1.0));  //' Loop for all members to be mutated
            int numOfNewMembers = 0;
            for (int i = 1; i <= n; i++)
            {
                if (rand.NextDouble() < probMutate)
                {
                    numOfNewMembers++;
                }
            }

            //' Declare new member array
            newMembersParametersArray = new double [numOfNewMembers, degr];

            if (HandleUncertaintyFlag)
            {
                newMembersParametersArray_amb_handle = new double[numOfNewMembers, degr_amb_handle];
            }

            for (int i = 0; i < numOfNewMembers; i++)
            {
                for (int j = 0; j < degr; j++)
                {
                    // Columns must line up: boundsArray needs one row for each column of
                    // parametersArray, and likewise for the _amb_handle pair.
                    newMembersParametersArray[i,j] = boundsArray[j,0] + rand.NextDouble() * (boundsArray[j,1] - boundsArray[j,0]);
                }
                //degradation corresponding to DE in EM
                if (HandleUncertaintyFlag)
                {
                    for (int j = 0; j < degr_amb_handle; j++)
                    {
                        newMembersParametersArray_amb_handle[i,j] = boundsArray_amb_handle[j,0] + rand.NextDouble() * (boundsArray_amb_handle[j,1] - boundsArray_amb_handle[j,0]);
                    }
                }
            }
        }

        /// <summary>
        /// Creates exactly alienateAmount brand-new random members within the bounds, with no
        /// probability involved, so the caller fixes how many arrive per call. Column counts come
        /// from the number of bounds rows, and the _amb_handle array is only allocated and filled
        /// when the flag is set.
        /// </summary>
        public static void ALIENATE(bool HandleUncertaintyFlag, double [,]  boundsArray_amb_handle, double [,]  boundsArray, int alienateAmount, ref double [,]  newMembersParametersArray_amb_handle, ref double [,]  newMembersParametersArray)
        {
            int deg = boundsArray.GetLength(0);
            int deg_amb_handle = 0;

            if (HandleUncertaintyFlag)
            {
                deg_amb_handle = boundsArray_amb_handle.GetLength(0);
            }
            
            // Declare new member array
            newMembersParametersArray = new double [alienateAmount,deg];

            if (HandleUncertaintyFlag)
            {
                newMembersParametersArray_amb_handle = new double [alienateAmount,deg_amb_handle];
            }

            for (int i = 0; i <= alienateAmount - 1; i++)
            {
                for (int j = 0; j <= deg -1; j++)
                {
                    newMembersParametersArray[i,j] = boundsArray[j,0] + rand.NextDouble() * (boundsArray[j,1] - boundsArray[j,0]);
                }

                if (HandleUncertaintyFlag)
                {
                    for (int k = 0; k <= deg_amb_handle -1; k++)
                    {
                        newMembersParametersArray_amb_handle[i,k] = boundsArray_amb_handle[k,0] + rand.NextDouble() * (boundsArray_amb_handle[k,1] - boundsArray_amb_handle[k,0]);
                    }
                }
            }       
        }

        /// <summary>
        /// Scores a batch of candidate members and lets each one displace the population's weakest
        /// member only when it scores strictly higher. It then refreshes the mean fitness, the best
        /// fitness, its index and copies of its parameters. fitnessVector must already hold the
        /// scores of the current population, as ANALYZE leaves them. The population size never
        /// changes, and candidates that are not better are dropped.
        /// </summary>
        public static void UPDATEWITHCOMPARISON(string FortranFilePathNameStr, bool HandleUncertaintyFlag, ref double [,]  parametersArray_amb_handle, ref double [,]  parametersArray, ref double[] fitnessVector, double [,]  newMembersParametersArray_amb_handle, double [,]  newMembersParametersArray, double [] actualMeasurements, int NumOffDesgn, int numberOfMeasurements, classMeasurement[] Measurement, ref double meanFitness, ref double fittestMemberFitness, ref double [] fittestMemberParameters_amb_handle, ref double [] fittestMemberParameters, ref int fittestMemberIndex, int ODMapSelected)
        {
            int numOfMembers = parametersArray.GetLength(0);
            int degr = parametersArray.GetLength(1);
            int numOfNewMembers = newMembersParametersArray.GetLength(0);
            int degr_amb_handle = 0;

            if (HandleUncertaintyFlag)
            {
                degr_amb_handle = parametersArray_amb_handle.GetLength(1);
            }
         
            // Run the model with Parameters Array
            double [,]  modelMeasurements = RunModel(FortranFilePathNameStr, HandleUncertaintyFlag, newMembersParametersArray_amb_handle, newMembersParametersArray, NumOffDesgn, numberOfMeasurements, Measurement, ODMapSelected);

            // Calculate fitness of each member

            double[] newFitnessVector = Fitness(modelMeasurements, actualMeasurements);
            
            // Compare calculated fitness against previous highest value.
            // If greater, replace
            for (int i = 0; i < numOfNewMembers; i++)
            {
                // The minimum is recomputed for every candidate, so a candidate inserted earlier
                // in this loop can itself be displaced by a later, better one. Example: fitness
                // [0.4, 0.2, 0.7] with candidates 0.3 then 0.5: 0.3 replaces index 1, which is
                // still the minimum, and 0.5 then replaces it. An equal score is not enough to
                // replace.
                if (newFitnessVector[i] > fitnessVector.Min())
                {
                    // IndexOf returns the first index holding the minimum, so among tied weakest
                    // members the lowest index is replaced.
                    int compareMemberIndex = Array.IndexOf(fitnessVector, fitnessVector.Min());

                    for (int j = 0; j < degr; j++)
                    {
                        parametersArray[compareMemberIndex, j] = newMembersParametersArray[i, j];
                        fitnessVector[compareMemberIndex] = newFitnessVector[i];
                    }

                    if (HandleUncertaintyFlag)
                    {
                        for (int j = 0; j < degr_amb_handle; j++)
                        {
                            parametersArray_amb_handle[compareMemberIndex, j] = newMembersParametersArray_amb_handle[i, j];
                        }
                    }

                }

            }

            // Update meanFitness by calculating average fitness
            double fitnessTotal = 0.0;
            for (int i = 0; i < fitnessVector.GetLength(0); i++)
            {
                fitnessTotal += fitnessVector[i];
            }
            
            // The mean is taken over the whole population after replacement, not over the
            // candidates.
            meanFitness = fitnessTotal / fitnessVector.GetLength(0);

            // Update most fit member 
            fittestMemberFitness = fitnessVector.Max();
            // On a tie for the best score the lowest index wins.
            fittestMemberIndex = Array.IndexOf(fitnessVector, fitnessVector.Max());

            // Update most fit member's score
            fittestMemberParameters = new double [degr];
            for (int i = 0; i < degr; i++)
            {
                fittestMemberParameters[i] = parametersArray[fittestMemberIndex, i];
            }

            // Only in this method is the _amb_handle copy of the best member left untouched when
            // the flag is off; the other two scoring methods reset it to an empty array.
            if (HandleUncertaintyFlag)
            {
                fittestMemberParameters_amb_handle = new double[degr_amb_handle];
                for (int i = 0; i < degr_amb_handle; i++)
                {
                    fittestMemberParameters_amb_handle[i] = parametersArray_amb_handle[fittestMemberIndex, i];
                }
            }
        }

        /// <summary>
        /// Replaces as many of the weakest members as there are candidates, whatever the candidates
        /// score, then refreshes the same statistics as UPDATEWITHCOMPARISON. Victims are chosen
        /// from the old scores before the model runs. The number of candidates must not exceed the
        /// population size, and fitnessVector must already hold current scores.
        /// </summary>
        public static void UPDATEWITHOUTCOMPARISON(string FortranFilePathNameStr, bool HandleUncertaintyFlag, ref double [,]  parametersArray_amb_handle, ref double [,]  parametersArray, ref double[] fitnessVector, double [,]  newMembersParametersArray_amb_handle ,double [,]  newMembersParametersArray, double [] actualMeasurements, int NumOffDesgn, int numberOfMeasurements, classMeasurement[] Measurement, ref double meanFitness, ref double fittestMemberFitness, ref double [] fittestMemberParameters_amb_handle, ref double [] fittestMemberParameters, ref int fittestMemberIndex, int ODMapSelected)
        {
            int numOfMembers = parametersArray.GetLength(0);
            int degr = parametersArray.GetLength(1);
            int numOfNewMembers = newMembersParametersArray.GetLength(0);
            int degr_amb_handle = 0;

            if (HandleUncertaintyFlag)
            {
                degr_amb_handle = parametersArray_amb_handle.GetLength(1);
            }
            
            // flag members to be replaced by highest fitness values in fitnessVector
            bool[] removalFlag = new bool[numOfMembers] ;

            // Find lowest fitness value in fitnessVector, flag it for removal, then replace
            for (int i = 1; i <= numOfNewMembers; i++)
            {
                // The search starts at 1.0, the highest score Fitness can return, since 1 / (1 +
                // error) is at most 1 for a non-negative error.
                double minimumFitness = 1.0;
                for (int j = 0; j < numOfMembers; j++)
                {
                    if (removalFlag[j] == false && fitnessVector[j] < minimumFitness)
                    {
                        minimumFitness = fitnessVector[j];
                    }
                }

                // Each pass flags one more member: with scores [0.5, 0.2, 0.9, 0.3] and two
                // candidates, the first pass flags index 1 and the second flags index 3.
                int removalindex = Array.IndexOf(fitnessVector, minimumFitness);

                removalFlag[removalindex] = true;
            }

            // Run the model with Parameters Array
            double[,] modelMeasurements = RunModel(FortranFilePathNameStr, HandleUncertaintyFlag, newMembersParametersArray_amb_handle, newMembersParametersArray, NumOffDesgn, numberOfMeasurements, Measurement, ODMapSelected);
                        
            //% Calculate fitness of each new member
            double [] newFitness = Fitness(modelMeasurements, actualMeasurements);
        
            // Perform a simple find first and replace      
            for (int i = 0; i <= numOfNewMembers - 1; i++)
            {                
                // Each candidate goes into the first still-flagged slot, taking its own new score
                // with it. Continuing the example, candidate 0 lands at index 1 and candidate 1 at
                // index 3.
                for (int j = 0; j <= numOfMembers - 1; j++)
                {
                    if (removalFlag[j])
                    {
                        for (int k = 0; k < degr; k++)
                        {
                            parametersArray[j, k] = newMembersParametersArray[i, k];
                            fitnessVector[j] = newFitness[i];
                        }
                        
                        if (HandleUncertaintyFlag)
                        {
                            for (int k = 0; k < degr_amb_handle; k++)
                            {
                                parametersArray_amb_handle[j, k] = newMembersParametersArray_amb_handle[i, k];
                            }

                            
                        }

                        // Clearing the flag and leaving the inner loop keeps each candidate to one
                        // slot and stops two candidates from landing in the same slot.
                        removalFlag[j] = false;
                        break;
                    }
                }
            }

            //% Calculate Statistics for mean Fitness
            double fitnessTotal = 0.0;
            for (int i = 0; i <= fitnessVector.GetLength(0) - 1; i++)
            {
            fitnessTotal += fitnessVector[i];
            }

            meanFitness = fitnessTotal / (fitnessVector.GetLength(0));

            //% Calculate Statistics for max fitness
            fittestMemberFitness = fitnessVector.Max();
            fittestMemberIndex = Array.IndexOf(fitnessVector, fitnessVector.Max());

            fittestMemberParameters = new double[degr];
            for (int i = 0; i <= degr - 1; i++)
            {
            fittestMemberParameters[i] = parametersArray[fittestMemberIndex,i];
            }

            // Allocated before the flag check, so with the flag off the caller receives an empty
            // array rather than the previous one.
            fittestMemberParameters_amb_handle = new double [degr_amb_handle];
            if (HandleUncertaintyFlag)
            {
                for (int i = 0; i <= degr_amb_handle - 1; i++)
                {
                    fittestMemberParameters_amb_handle[i] = parametersArray_amb_handle[fittestMemberIndex,i];
                }
            }
        }

        /// <summary>
        /// Scores the whole population and replaces any earlier scores. fitnessVector becomes a new
        /// array with one entry per row of parametersArray, and the mean fitness, best fitness, its
        /// first index and copies of its parameters are set from it. This gives the update methods
        /// the current scores they compare against or overwrite.
        /// </summary>
        public static void ANALYZE(string FortranFilePathNameStr, bool HandleUncertaintyFlag, double [,]  parametersArray_amb_handle, double [,]  parametersArray, double [] actualMeasurements, int NumOffDesgn, int numberOfMeasurements, classMeasurement[] Measurement, ref double meanFitness, ref double fittestMemberFitness, ref double [] fittestMemberParameters_amb_handle, ref double [] fittestMemberParameters, ref double [] fitnessVector, ref int fittestMemberIndex, int ODMapSelected)
        {
            int degr = parametersArray.GetLength(1);
            int degr_amb_handle = 0;

            if (HandleUncertaintyFlag)
            {
                degr_amb_handle = parametersArray_amb_handle.GetLength(1);
            }

            // Run the model with Parameters Array
            //HandleUncertainty: whether run model with ambiguous variables 
            
            double [,]  modelMeasurements = RunModel(FortranFilePathNameStr, HandleUncertaintyFlag, parametersArray_amb_handle, parametersArray, NumOffDesgn, numberOfMeasurements, Measurement, ODMapSelected);

            // Calculate fitness of each member
            fitnessVector = Fitness(modelMeasurements, actualMeasurements);

            // Calculate Statistics for mean Fitness
            double fitnessTotal = 0.0;
            for (int i = 0; i <= fitnessVector.GetLength(0) - 1; i++)
            {
                fitnessTotal += fitnessVector[i];
            }

            meanFitness = fitnessTotal / (fitnessVector.GetLength(0));

            // Calculate Statistics for max fitness
            fittestMemberFitness = fitnessVector.Max();
            // On a tie for the best score the lowest index wins. The best member's rows are copied
            // element by element, so later edits to the population do not change them.
            fittestMemberIndex = Array.IndexOf(fitnessVector, fitnessVector.Max());

            fittestMemberParameters = new double[degr];
            for (int i = 0; i <= degr - 1; i++)
            {
                fittestMemberParameters[i] = parametersArray[fittestMemberIndex, i];
            }

            fittestMemberParameters_amb_handle = new double[degr_amb_handle];
            if (HandleUncertaintyFlag)
            {
                for (int i = 0; i <= degr_amb_handle - 1; i++)
                {
                    fittestMemberParameters_amb_handle[i] = parametersArray_amb_handle[fittestMemberIndex, i];
                }
            }

        }

        /// <summary>
        /// Turns each population row into one model run and gathers the outputs into a result with
        /// one row per member and one column per measurement. Rows keep member order, so row i of
        /// the result matches row i of the inputs and entry i of any fitness vector built from it.
        /// Members run one after another, and each run goes through GetModelResults, which reads
        /// settings files and runs the engine model once.
        /// </summary>
        public static double[,] RunModel(string FortranFilePathNameStr, bool HandleUncertaintyFlag, double [,]  parametesArray_amb_handle, double [,]  parametersArray, int NumOffDesgn, int numberOfMeasurements, classMeasurement[] Measurement, int ODMapSelected)
        {
            int numOfMembers = parametersArray.GetLength(0);
            int degr = parametersArray.GetLength(1);
            int degr_amb_handle = 0;

            //HandleUncertaintyFlag: whether run model with ambiguous variables 
            if (HandleUncertaintyFlag)
            {
                degr_amb_handle = parametesArray_amb_handle.GetLength(1);
            }

            double [,]  modelMeasurements = new double [numOfMembers, numberOfMeasurements];

            // Build up a list of members
            for (int i = 0; i <= numOfMembers - 1; i++)
            {
                double[] currentMember = new double[degr];
                // With the flag off this stays zero-length and is still passed on; GetModelResults
                // ignores it in that case.
                double[] currentMember_amb_handle = new double [degr_amb_handle];

                for (int j = 0; j <= degr - 1; j++)
                {
                    currentMember[j] = parametersArray[i, j];
                }

                if (HandleUncertaintyFlag)
                {
                    for (int j = 0; j < degr_amb_handle; j++)
                    {
                        currentMember_amb_handle[j] = parametesArray_amb_handle[i, j];
                    }
                }

                double[] memberMeasurements = GetModelResults(FortranFilePathNameStr, NumOffDesgn, numberOfMeasurements, Measurement, HandleUncertaintyFlag, currentMember_amb_handle, currentMember, ODMapSelected);

                // Only the first numberOfMeasurements values of the member's result are kept.
                for (int j = 0; j < numberOfMeasurements; j++)
                {
                    modelMeasurements[i, j] = memberMeasurements[j];
                }

            }

            return modelMeasurements;
        }
        
        /// <summary>
        /// Gives each member a score in (0, 1] from the root mean square of its percentage errors,
        /// score = 1 / (1 + rms). Higher is better and an exact match scores 1; the update methods
        /// rely on this direction when they look for Min and Max. actualMeasurements must have at
        /// least as many entries as modelMeasurements has columns.
        /// </summary>
        private static double [] Fitness(double [,]  modelMeasurements, double [] actualMeasurements)
        {
            int numOfMembers = modelMeasurements.GetLength(0);
            int numOfMeasurements = modelMeasurements.GetLength(1);
            double [] fitnessVector = new double [numOfMembers];

            //' Calculate root mean square error
            for (int i = 0; i <= numOfMembers - 1; i++)
            {
                double currentFitness = .0;

                for (int j = 0; j < numOfMeasurements; j++)
                {
                    currentFitness += ObjectiveFunctionElement(modelMeasurements[i, j], actualMeasurements[j]);   
                }

                // Example with two measurements whose squared percentage errors are 4 and 1: rms =
                // sqrt(5 / 2) ≈ 1.58, so the score is 1 / 2.58 ≈ 0.39.
                currentFitness = Math.Sqrt(currentFitness / numOfMeasurements);

                fitnessVector[i] = 1.0 / (1.0 + currentFitness);

            }

            return fitnessVector;
        }

        /// <summary>
        /// Squared error as a percentage of the measured value, so each measurement counts by
        /// relative rather than absolute mismatch. Example: measured 200 and model 210 give 100 *
        /// (-10) / 200 = -5, squared to 25.
        /// </summary>
        private static double ObjectiveFunctionElement(double modelMeasurement,double actualMeasurement)
        {
            double currentFitness = 100.0 * (actualMeasurement - modelMeasurement) / actualMeasurement;
            currentFitness = currentFitness * currentFitness;
            return currentFitness;
        }

        /// <summary>
        /// Runs the engine model for one member and returns its predicted measurements. It loads
        /// the off-design point set and overwrites its values with the member's ambiguity genes
        /// when the flag is set. It then builds the engine data list from those points plus
        /// degradation entries made from modelInput for the components in the saved fault settings.
        /// Finally it optionally loads adapted map scale factors and runs the baseline and
        /// diagnostic engine model. Predictions are read back from Measurement, which the engine
        /// run fills by ref.
        /// </summary>
        private static double [] GetModelResults(string FortranFilePathNameStr, int NumOffDesgn, int NumMeasureData, classMeasurement[] Measurement, bool HandleUncertaintyFalg, double [] modelInput_amb_handle, double [] modelInput, int ODMapSelected)
        {
            int ODAdaptFlag = 0;
            int ODComponentSelected = 0;
            int NumDegraded = 0;
            bool FileExist = false;

            ODData[] ODSet_deg = new ODData[30];
            InputData[] EngDataset_diag = new InputData[50];
            ClassODAdaptSF[] SFResult = new ClassODAdaptSF[13];

            DetectedFault[] DFCase = new DetectedFault[11];

            //' Read Design Point Variables From File
            string bModelName = PYTHIA.EngineModel.GetModelName(FortranFilePathNameStr);
            string aModelFileName = FortranFilePathNameStr + bModelName;

            // NumOffDesgn is passed by ref here, so the point count stored in the settings
            // replaces the caller's value for the rest of this method.
            ODSet_deg = PYTHIA.SettingManagement.GetODSet_deg(FortranFilePathNameStr, ref NumOffDesgn);

            // initialize ODData array values with modelInput_amb_handle
            if (HandleUncertaintyFalg)
            {
                // Ambiguity genes map one-to-one onto off-design points: modelInput_amb_handle
                // needs at least NumOffDesgn entries, with gene i setting point i's Value.
                for (int i = 0; i < NumOffDesgn; i++)
                {
                    ODSet_deg[i].Value = modelInput_amb_handle[i];
                }
            }

            //' Define array elements        
            for (int i = 0; i < 50; i++)
            {
                // All 50 entries are created up front because the off-design points and
                // degradation entries are later written into them by index.
                EngDataset_diag[i] = new InputData();
            }

            PYTHIA.DataArrayTransfer.PassODSettoEngData_diag(ODSet_deg, NumOffDesgn, ref EngDataset_diag);

            // The saved fault settings are reread on every evaluation. ODComponentSelected
            // receives the number of listed components, which decides how many degradation entries
            // follow.
            DFCase = GetGASetting3(FortranFilePathNameStr, ref ODComponentSelected, ref FileExist);

            // NumDegraded starts at 0 here and comes back holding the number of entries
            // PassModelInputtoEngData_diag added after the off-design points.
            PassModelInputtoEngData_diag(FortranFilePathNameStr, modelInput, NumOffDesgn, ref EngDataset_diag, ODComponentSelected, DFCase, ref NumDegraded);

            int MapFlag = 0;
            
            // When ODMapSelected is 1, the stored scale factors are loaded and map adaptation is
            // switched on only if the read reports MapFlag 1. Any other ODMapSelected leaves
            // adaptation off and passes 13 default scale-factor objects.
            if (ODMapSelected == 1)
            {
                SFResult = PYTHIA.SettingManagement.GetODSFResult(FortranFilePathNameStr, ref MapFlag);
                if (MapFlag == 1)
                {
                    ODAdaptFlag = 1;
                }
                else
                {
                    ODAdaptFlag = 0;
                }
            }

            else
            {
                for (int i = 0; i < 13; i++)
                {
                    SFResult[i] = new ClassODAdaptSF();

                }
            }

            int SWITCH = 2;
            int ModelRunMode = 2;
            int ConvFlag = 0;
            // The engine data list holds the off-design points followed by the degradation
            // entries, so the run is given both counts together.
            int NumEngineData = NumOffDesgn + NumDegraded;

            PYTHIA.EngineModel.GetBaselineModel(ModelRunMode, FortranFilePathNameStr);
            // FixedMapsInModel and FuelProperty are the class-wide statics and go in by ref, so
            // any replacement the engine run makes is seen by every later member's run.
            PYTHIA.EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ModelRunMode, NumEngineData, EngDataset_diag, NumOffDesgn, ODSet_deg, NumMeasureData, ref Measurement, ODAdaptFlag, SFResult, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
        
            double[] returnArray = new double[NumMeasureData - 1];
            // The result comes from the Measurement objects filled by the engine run, so the run
            // and the read must use the same array.
            returnArray = DataArrayTransfer.GetModelMeasurements(Measurement, NumMeasureData);

            return returnArray;        
        }

        /// <summary>
        /// Builds the search bounds for the degradation genes from the fault list, in list order.
        /// Each component that is not a BURNER gets two rows, its EffLower/EffUpper pair and then
        /// its FCLower/FCUpper pair; a BURNER gets one row, its Eff pair. This row order is the
        /// gene order PassModelInputtoEngData_diag expects in modelInput. The first pass adds to
        /// the incoming NumDegraded, so a caller passing a non-zero value gets extra all-zero rows
        /// at the end.
        /// </summary>
        public static double [,] GetboundsArrayFromDFCase(int NumOfFaultyComponents, DetectedFault[] DFCase, ref int NumDegraded)
        {
            int j;
            for (j = 0; j < NumOfFaultyComponents; j++)
            {
                if (DFCase[j].BrickName != "BURNER")
                {
                    NumDegraded = NumDegraded + 2;
                }
                else
                {
                    NumDegraded = NumDegraded + 1;            
                }
            }

            double[,] boundsArray = new double[NumDegraded, 2];
                    
            // Reused as the write position; on return NumDegraded equals the number of rows
            // actually filled.
            NumDegraded = 0;
            for (int i = 0; i < NumOfFaultyComponents; i++)
            {
                if (DFCase[i].BrickName != "BURNER")
                {
                    // Example: faults [COMPRE, BURNER, TURBIN] give five rows. The compressor's
                    // Eff and FC take rows 0 and 1, the burner's Eff takes row 2, and the
                    // turbine's Eff and FC take rows 3 and 4.
                    boundsArray[NumDegraded, 0] = DFCase[i].EffLower;
                    boundsArray[NumDegraded, 1] = DFCase[i].EffUpper;
                    NumDegraded = NumDegraded + 1;

                    boundsArray[NumDegraded, 0] = DFCase[i].FCLower;
                    boundsArray[NumDegraded, 1] = DFCase[i].FCUpper;
                    NumDegraded = NumDegraded + 1;
                }
                else
                {
                    boundsArray[NumDegraded, 0] = DFCase[i].EffLower;
                    boundsArray[NumDegraded, 1] = DFCase[i].EffUpper;

                    NumDegraded = NumDegraded + 1;
                }

            }

            return boundsArray;
        }
        
        /// <summary>
        /// Writes one degradation entry per adjusted quantity into EngData_diag after the
        /// NumOffDesgn off-design points, turning each gene from a percentage into the factor 1 +
        /// value / 100. The first entry goes to index NumOffDesgn + 1. Compressors and turbines
        /// take three entries but consume two genes, with the third entry reusing the second gene;
        /// a burner takes one entry and one gene. NumDegraded grows by the entry count, not the
        /// gene count, and adds to the value passed in.
        /// </summary>
        public static void PassModelInputtoEngData_diag(string FortranFilePathNameStr, double[] modelInput, int NumOffDesgn, ref InputData[] EngData_diag, int NumOfFaultyComponents, DetectedFault[] DFCase, ref int NumDegraded)
        {
            CompreDGFBN[] EngData_Compre = new CompreDGFBN[6];
            TurbinDGFBN[] EngData_Turbin = new TurbinDGFBN[6];
            int[] NumOfHP_Spools = new int[4];
            int[] NumOfLP_Spools = new int[4];
            int[] NumOfHPT_Spools = new int[4];
            int[] NumOfLPT_Spools = new int[4];
            int[] Num_OfComponents = new int[20];

            // Loads the compressor and turbine entry names and the spool counts from the model
            // files; the entries below take their BN values from these arrays.
            DataArrayTransfer.GetDGFBN(FortranFilePathNameStr, ref NumOfHP_Spools, ref EngData_Compre, ref NumOfLP_Spools, ref EngData_Turbin, ref NumOfHPT_Spools, ref NumOfLPT_Spools, ref Num_OfComponents);

            //' Initially NumDegraded =0

            for (int j = 0; j < NumOfFaultyComponents; j++)
            {
                if (DFCase[j].BrickName != "BURNER")
                {
                    NumDegraded = NumDegraded + 3;
                }
                else
                {
                    NumDegraded = NumDegraded + 1;
                }
            }

            int N = 0;
            int m = 0;

            //' Write the Performance degradation of components and faults
            for (int i = 0; i < NumOfFaultyComponents; i++)
            {
                // Example for a compressor with genes -2 and -3: the ETA entry gets 0.98, and both
                // the WAC and PR entries get 0.97. Order is 1-based, so Order 1 uses element 0 of
                // the loaded compressor data.
                if (DFCase[i].BrickName == "COMPRE")
                {
                    N = N + 1;
                    m = m + 1;
                    EngData_diag[NumOffDesgn + N].BN = EngData_Compre[DFCase[i].Order - 1].ETA_DGBN;
                    EngData_diag[NumOffDesgn + N].BD = 1.0 + modelInput[m - 1] / 100;
                    N = N + 1;
                    m = m + 1;
                    EngData_diag[NumOffDesgn + N].BN = EngData_Compre[DFCase[i].Order - 1].WAC_DGBN;
                    EngData_diag[NumOffDesgn + N].BD = 1.0 + modelInput[m - 1] / 100;
                    N = N + 1;
                    EngData_diag[NumOffDesgn + N].BN = EngData_Compre[DFCase[i].Order - 1].PR_DGBN;
                    EngData_diag[NumOffDesgn + N].BD = 1.0 + modelInput[m - 1] / 100;

                }

                if (DFCase[i].BrickName == "TURBIN")
                {
                    N = N + 1;
                    m = m + 1;
                    EngData_diag[NumOffDesgn + N].BN = EngData_Turbin[DFCase[i].Order - 1].ETA_DGBN;
                    EngData_diag[NumOffDesgn + N].BD = 1 + modelInput[m - 1] / 100;
                    N = N + 1;
                    m = m + 1;
                    EngData_diag[NumOffDesgn + N].BN = EngData_Turbin[DFCase[i].Order - 1].TF_DGBN;
                    EngData_diag[NumOffDesgn + N].BD = 1 + modelInput[m - 1] / 100;
                    N = N + 1;
                    EngData_diag[NumOffDesgn + N].BN = EngData_Turbin[DFCase[i].Order - 1].DH_DGBN;
                    // The third turbine entry uses the second gene with the opposite sign: genes
                    // -1 and 2 give 0.99, 1.02 and 0.98.
                    EngData_diag[NumOffDesgn + N].BD = 1 - modelInput[m - 1] / 100;
                }

                // A burner uses one gene, and its BN comes from NumOfLP_Spools at position Order -
                // 1 rather than from the compressor or turbine data.
                if (DFCase[i].BrickName == "BURNER")
                {
                    N = N + 1;
                    m = m + 1;
                    EngData_diag[NumOffDesgn + N].BN = NumOfLP_Spools[DFCase[i].Order - 1];
                    EngData_diag[NumOffDesgn + N].BD = 1 + modelInput[m - 1] / 100;
                }
            }
        }

        /// <summary>
        /// Saves 20 selection flags and then 20 thresholds as text, one value per line, in the
        /// order GetGAParameterSelection reads them; both arrays need at least 20 entries. Any
        /// exception is shown in a message box rather than passed to the caller.
        /// </summary>
        public static void PutGAParameterSelection(string FortranFilePathNameStr, bool[] Selected, double[] SensorFaultThreshold, string FileSuffix = "_GAParameterSelection.epr")
        {
            string bModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string aModelFileName = FortranFilePathNameStr + bModelName;

            string cGAParameterSelection = aModelFileName + FileSuffix;
            try
            {
                FileStream fs = new FileStream(cGAParameterSelection, FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);
                //max number of measurements is assumed to be 20
                for (int i = 0; i < 20; i++)
                {
                    sw.WriteLine(Selected[i]);
                }
                for (int i = 0; i < 20; i++)
                {
                    sw.WriteLine(SensorFaultThreshold[i]);
                }
                sw.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Loads what PutGAParameterSelection saved into the caller's arrays, which must hold at
        /// least 20 entries. When the file is absent, every flag is set to true and every threshold
        /// to 10. A line that is not a valid boolean or number throws FormatException, which is not
        /// caught here because only IOException is handled.
        /// </summary>
        public static void GetGAParameterSelection (string FortranFilePathNameStr, ref bool[] Selected,ref double[] SensorFaultThreshold, string FileSuffix = "_GAParameterSelection.epr")
        {
            string aLine = "";
            //'open the input file path/case study
            //' Read Design Point Variables From File
            string bModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string aModelFileName = FortranFilePathNameStr + bModelName;
            string cGAParameterSelection = aModelFileName + FileSuffix;

            if (System.IO.File.Exists(cGAParameterSelection))
            {
                StreamReader sr = new StreamReader(cGAParameterSelection);

                try
                {
                    for (int i = 0; i < 20; i++)
                    {
                        aLine = sr.ReadLine();
                        // Lines hold the True or False text written by bool.ToString. Past the end
                        // of the file ReadLine returns null, which Convert.ToBoolean turns into
                        // false.
                        Selected[i] = Convert.ToBoolean(aLine);
                    }
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, "Error in reading data from " + bModelName + FileSuffix, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    for (int i = 0; i < 20; i++)
                    {
                        aLine = sr.ReadLine();
                        if (aLine == "")
                        {
                            SensorFaultThreshold[i] = 0;
                        }
                        else
                        {
                            SensorFaultThreshold[i] = Convert.ToDouble(aLine);
                        }
                    }
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, "Error in reading data from " + bModelName + FileSuffix, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                sr.Close();
            }
            else
            {
                for (int i = 0; i < 20; i++)
                {
                    SensorFaultThreshold[i] = 10;
                    Selected[i] = true;
                }
            }
        }
       
        
        /// <summary>
        /// Saves the measurement count, then that many names, that many units and that many
        /// customer entries, one per line, in the order GetGASetting1 reads them. Only IOException
        /// is caught.
        /// </summary>
        public static void PutGASetting1(string FortranFilePathNameStr, int NumOfMeasurement1, string[] MeasuredParaName1, string[] MeasuredParaUnit1, string[] CustomerMeasureSet1, string FileSuffix = "_GASetting1.dat")
        {
            string bModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string aModelFileName = FortranFilePathNameStr + bModelName;

            string cGASetting = aModelFileName + FileSuffix;
            try
            {
                FileStream fs = new FileStream(cGASetting, FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);
                
                sw.WriteLine(NumOfMeasurement1);
                for (int i = 0; i < NumOfMeasurement1; i++)
                {

                    sw.WriteLine(MeasuredParaName1[i]);
                }
                for (int i = 0; i < NumOfMeasurement1; i++)
                {

                    sw.WriteLine(MeasuredParaUnit1[i]);

                }
                for (int i = 0; i < NumOfMeasurement1; i++)
                {

                    sw.WriteLine(CustomerMeasureSet1[i]);

                }
                sw.Close();
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "Error in writing " + FileSuffix, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }       
        }

        /// <summary>
        /// Reads the layout written by PutGASetting1 into preallocated arrays, each of which must
        /// be at least as long as the stored count. When the file is absent, the ref arguments keep
        /// their incoming values.
        /// </summary>
        public static void GetGASetting1(string FortranFilePathNameStr, ref int NumOfMeasurement1, ref string[] MeasuredParaName1, ref string[] MeasuredParaUnit1, ref string[] CustomerMeasureSet1, string FileSuffix = "_GASetting1.dat")
        {
            //'open the input file path/case study
            // Read Design Point Variables From File
            string bModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string aModelFileName = FortranFilePathNameStr + bModelName;
            string cGASetting = aModelFileName + FileSuffix;
            if (System.IO.File.Exists(cGASetting))
            {
                StreamReader sr = new StreamReader(cGASetting);
                
                // The count is parsed as a 16-bit integer, so the first line must be a whole
                // number within that range.
                NumOfMeasurement1 = Convert.ToInt16(sr.ReadLine());
                try
                {
                    for (int i = 0; i < NumOfMeasurement1; i++)
                    {
                        MeasuredParaName1[i] = sr.ReadLine();
                    }
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, "Error in reading MeasuredParaName1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                try
                {
                    for (int i = 0; i < NumOfMeasurement1; i++)
                    {
                        MeasuredParaUnit1[i] = sr.ReadLine();
                    }
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, "Error in reading MeasuredParaUnit1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                try        
                {
                    for (int i = 0; i < NumOfMeasurement1; i++)
                    {
                        CustomerMeasureSet1[i] = sr.ReadLine();
                    }
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, "Error in reading CustomerMeasureSet1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
            sr.Close();
            }
        }

        /// <summary>
        /// Serializes the count, then five blocks of that many items each: clean, degraded and
        /// current measurement objects, deviation values and sensor fault thresholds. GetGASetting2
        /// reads the same sequence, so the two methods must change together.
        /// </summary>
        public static void PutGASetting2(string FortranFilePathNameStr, int NumOfMeasurement1, classMeasurement[] MsmentClean, classMeasurement[] MsmentDegrd, classMeasurement[] Measurement, double[] DeviationValue1, double[] SensorFaultThreshold1, string FileSuffix = "_GASetting2.epr")
        {
            string bModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string aModelFileName = FortranFilePathNameStr + bModelName;
            string cGASetting = aModelFileName + FileSuffix;

            BinaryFormatter formatter = new BinaryFormatter();
            FileStream stream = new FileStream(cGASetting, FileMode.OpenOrCreate, FileAccess.Write);
            try
            {
                formatter.Serialize(stream, NumOfMeasurement1);
                for (int i = 0; i < NumOfMeasurement1; i++)
                {
                    formatter.Serialize(stream, MsmentClean[i]);
                }
                for (int i = 0; i < NumOfMeasurement1; i++)
                {
                    formatter.Serialize(stream, MsmentDegrd[i]);
                }
                for (int i = 0; i < NumOfMeasurement1; i++)
                {
                    formatter.Serialize(stream, Measurement[i]);
                }
                for (int i = 0; i < NumOfMeasurement1; i++)
                {
                    formatter.Serialize(stream, DeviationValue1[i]);
                }
                for (int i = 0; i < NumOfMeasurement1; i++)
                {
                    formatter.Serialize(stream, SensorFaultThreshold1[i]);
                }
                stream.Close();

            }
            catch (IOException)
            {
                MessageBox.Show("Error with saving DFCase0!");
                stream.Close();
            }
        }

        /// <summary>
        /// Deserializes the PutGASetting2 sequence into the caller's preallocated arrays, which
        /// must each be at least as long as the stored count. If the file is absent, nothing
        /// changes.
        /// </summary>
        public static void GetGASetting2(string FortranFilePathNameStr, ref int NumOfMeasurement1, ref classMeasurement[] MsmentClean, ref classMeasurement[] MsmentDegrd, ref classMeasurement[] Measurement, ref double[] DeviationValue1, ref double[] SensorFaultThreshold1, string FileSuffix = "_GASetting2.epr")
        {
            //'open the input file path/case study
            // Read Design Point Variables From File
            string bModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string aModelFileName = FortranFilePathNameStr + bModelName;
            string cGASetting = aModelFileName + FileSuffix;
            if (System.IO.File.Exists(cGASetting))
            {
                try
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    // Type lookup during deserialization goes through EngineModel.ModelFileBinder
                    // instead of the formatter's default resolution.
                    formatter.Binder = new EngineModel.ModelFileBinder();
                    FileStream stream = new FileStream(cGASetting, FileMode.Open, FileAccess.Read);
                    NumOfMeasurement1 = (int)formatter.Deserialize(stream);
                    for (int i = 0; i < NumOfMeasurement1; i++)
                    {
                        MsmentClean[i] = (classMeasurement)formatter.Deserialize(stream);
                    }
                    for (int i = 0; i < NumOfMeasurement1; i++)
                    {
                        MsmentDegrd[i] = (classMeasurement)formatter.Deserialize(stream);
                    }
                    for (int i = 0; i < NumOfMeasurement1; i++)
                    {
                        Measurement[i] = (classMeasurement)formatter.Deserialize(stream);
                    }
                    for (int i = 0; i < NumOfMeasurement1; i++)
                    {
                        DeviationValue1[i] = (double)formatter.Deserialize(stream);
                    }
                    for (int i = 0; i < NumOfMeasurement1; i++)
                    {
                        SensorFaultThreshold1[i] = (double)formatter.Deserialize(stream);
                    }
                    stream.Close();

                }
                catch (IOException)
                {
                    MessageBox.Show("Error with reading Measurement Data!");

                }
            }
        }

        /// <summary>
        /// Serializes a fault list: first the count taken from element 0's NumofBrick, then that
        /// many DetectedFault objects from the start of the array. GetGASetting3 reads this layout
        /// back.
        /// </summary>
        public static void PutGASetting3(string FortranFilePathNameStr, DetectedFault[] DFCase0, string FileSuffix = "_GASetting.epr")
        {
            string bModelName = PYTHIA.EngineModel.GetModelName(FortranFilePathNameStr);
            string aModelFileName = FortranFilePathNameStr + bModelName;
            string cGASetting = aModelFileName + FileSuffix;
            try
            {
                BinaryFormatter formatter = new BinaryFormatter();
                FileStream stream = new FileStream(cGASetting, FileMode.OpenOrCreate, FileAccess.Write);
                formatter.Serialize(stream, DFCase0[0].NumofBrick);
                for (int i = 0; i < DFCase0[0].NumofBrick; i++)
                {
                    formatter.Serialize(stream, DFCase0[i]);
                }
                stream.Close();

            }
            catch (IOException)
            {
                MessageBox.Show("Error with saving DFCase0!");
            }

        }

        /// <summary>
        /// Returns a ten-element list of default DetectedFault objects, with the first
        /// NumOfComponents replaced by those saved in the file. NumOfComponents is reset to 0
        /// first, so a missing file reports zero components, and GetModelResults then writes no
        /// degradation entries. FileExist tells the caller whether the file was found.
        /// </summary>
        public static DetectedFault[] GetGASetting3(string FortranFilePathNameStr, ref int NumOfComponents, ref bool FileExist, string FileSuffix = "_GASetting.epr")
        {
            NumOfComponents = 0;
            DetectedFault[] DFCase = new DetectedFault[10];
            for (int i = 0; i < 10; i++)
            {
                DFCase[i] = new DetectedFault();
            }

            string bModelName = PYTHIA.EngineModel.GetModelName(FortranFilePathNameStr);
            string aModelFileName = FortranFilePathNameStr + bModelName;
            string cGASetting = aModelFileName + FileSuffix;

            if (System.IO.File.Exists(cGASetting))
            {
                FileExist = true;
                try
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Binder = new EngineModel.ModelFileBinder();
                    FileStream stream = new FileStream(cGASetting, FileMode.Open, FileAccess.Read);
                    NumOfComponents = (int)formatter.Deserialize(stream);
                    for (int i = 0; i < NumOfComponents; i++)
                    {
                        DFCase[i] =(DetectedFault)formatter.Deserialize(stream);
                    }
                    stream.Close();
                }
                catch (IOException)
                {
                    MessageBox.Show("Error with reading DFCase0!");
                }
            }
            else
            {
                FileExist = false;
            }

            return DFCase;
        }
    }
}
